using System;
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;

namespace BLL.BDL
{
    /// <summary>
    /// Helpers for date periods and hour ranges, used to decide whether a new period can be
    /// inserted without clashing with existing ones.
    /// </summary>
    public class DateTimesTimeTableBDL
    {
        public DateTimesTimeTableBDL() { }

        /// <summary>
        /// Appends every item of the first list to the second in order. A null source adds nothing,
        /// and the target must not be null.
        /// </summary>
        private void dodajUListu(List<DateTimesTimeTable> stavke, List<DateTimesTimeTable> listaZaDodavanje)
        {
            if (stavke != null)
            {
                for (int i = 0; i < stavke.Count; i++)
                {
                    listaZaDodavanje.Add(stavke[i]);
                }
            }
        }

        /// <summary>
        /// Returns a copy of the list without periods whose DateTo falls before the day of the
        /// given date. Returns null for a null input. The input list is never changed.
        /// </summary>
        private List<DateTimesTimeTable> getPeriodeKojeNisuProsliOdOdredjenogDatuma(List<DateTimesTimeTable> periodiUKojimaJeVazeceOznaceno1, DateTime datumIzKogaGledamDaLiJeProsavBrisanjem)
        {
            List<DateTimesTimeTable> noviPeriodi = null;
            if (periodiUKojimaJeVazeceOznaceno1 != null)
            {
                noviPeriodi = new List<DateTimesTimeTable>();
                // Copying first and removing from the copy lets the loop walk the original list by
                // index without the indexes shifting.
                dodajUListu(periodiUKojimaJeVazeceOznaceno1, noviPeriodi);
                for (int i = 0; i < periodiUKojimaJeVazeceOznaceno1.Count; i++)
                {
                    // The comparison uses only the date part of the given value. A period ending
                    // on that same day is still kept.
                    if (periodiUKojimaJeVazeceOznaceno1[i].DateTo < datumIzKogaGledamDaLiJeProsavBrisanjem.Date)
                    {
                        noviPeriodi.Remove(periodiUKojimaJeVazeceOznaceno1[i]);
                   }
                }
            }
            return noviPeriodi;
        }

        /// <summary>
        /// Posto korisne mogu biti na vise intervala stavljena, onda for ceka sve te definicije koje smo
        /// dobavili kao tacan tip karte mozda da nadje prvo nesto sto se slaze, pa zato nece morati da se 
        /// ide do kraja petlje, nego da se izadje iz fora, a ovaj boolean da se stavi na true.
        /// </summary>
        /// <param name="definicija1"></param>
        /// <param name="definicija2"></param>
        /// <returns></returns>
        public bool PreklapaSeDefinicija(string definicija1, string definicija2)
        {
            // The result stays false when either definition is empty or only whitespace.
            bool preklapa = false;
            definicija1 = definicija1.Trim();
		    definicija2 = definicija2.Trim();
		    // Each comma-separated part of the first definition, trimmed, is compared whole with the
		    // trimmed comma-separated parts of the second. So "1,2" against "12" is no overlap. An
		    // empty part, as in "1,,2", matches only an empty part of the second definition. Both
		    // arguments must be non-null, because Trim is called on them.
		    if (definicija1 != String.Empty && definicija2 != String.Empty) {
			    string[] stringOdvojeniPoZarezu1 = definicija1.Split(',');
			    string[] stringOdvojeniPoZarezu2 = definicija2.Split(',').Select(s => s.Trim()).ToArray();
			    for (int i=0; i<stringOdvojeniPoZarezu1.Length; i++) {
				    if (stringOdvojeniPoZarezu2.Contains(stringOdvojeniPoZarezu1[i].Trim())) {
					    preklapa = true;
					    break;
				    }
			    }				
		    }
            return preklapa;
        }

        /// <summary>
        /// Same behaviour as dodajUListu: a null source adds nothing, and the target must not be
        /// null.
        /// </summary>
        private void dodajStavke(List<DateTimesTimeTable> stavke, List<DateTimesTimeTable> novaLista)
        {
            if (stavke != null)
            {
                for (int i = 0; i < stavke.Count; i++)
                {
                    novaLista.Add(stavke[i]);
                }
            }
        }

        /// <summary>
        /// Returns the period with the earliest DateFrom among those not yet ended by the given
        /// date. Returns null for a null list or when none remain. On equal DateFrom values, the
        /// first one in the list wins.
        /// </summary>
        private DateTimesTimeTable getVeznoStvariIDvaSatiMozdaVazeIste(DateTime datum, List<DateTimesTimeTable> ceneKarataPeriodi)
        {
            DateTimesTimeTable veznoStvariIDvaSatiMozdaVazeIste = null;
            if (ceneKarataPeriodi != null)
            {
                List<DateTimesTimeTable> samoPeriodKojiIdeIzOvogDatumaUBuducnost = getPeriodeKojeNisuProsliOdOdredjenogDatuma(ceneKarataPeriodi, datum);
                if (samoPeriodKojiIdeIzOvogDatumaUBuducnost.Count != 0)
                {
                    int index = 0;
                    // The scan starts from the first element, so the loop starts at 1. The check
                    // against zero above keeps the index read in range.
                    DateTime minDateTime = samoPeriodKojiIdeIzOvogDatumaUBuducnost[0].DateFrom;
                    for (int i = 1; i < samoPeriodKojiIdeIzOvogDatumaUBuducnost.Count; i++)
                    {
                        if (samoPeriodKojiIdeIzOvogDatumaUBuducnost[i].DateFrom < minDateTime)
                        {
                            minDateTime = samoPeriodKojiIdeIzOvogDatumaUBuducnost[i].DateFrom;
                            index = i;
                        }
                    }
                    veznoStvariIDvaSatiMozdaVazeIste = samoPeriodKojiIdeIzOvogDatumaUBuducnost[index];
                }
            }
            return veznoStvariIDvaSatiMozdaVazeIste;
        }

        /// <summary>
        /// When several periods contain the date, the last matching one in the list is returned,
        /// because the loop does not stop at the first match. Both ends are inclusive.
        /// </summary>
        private DateTimesTimeTable getPeriodKojiVazi(DateTime datum, List<DateTimesTimeTable> ceneKarataPeriodi)
        {
            DateTimesTimeTable periodKojiVazi = null;
            if (ceneKarataPeriodi != null)
            {
                for (int i = 0; i < ceneKarataPeriodi.Count; i++)
                {
                    if (datum >= ceneKarataPeriodi[i].DateFrom && datum <= ceneKarataPeriodi[i].DateTo)
                    {
                        periodKojiVazi = ceneKarataPeriodi[i];
                    }
                }
            }
            return periodKojiVazi;
        }

        /// <summary>
        /// Znaci suvisne su sve one periode, koje nisu u ovih par stavljenih datuma. 
        /// </summary>
        /// <param name="ceneKarataPeriodi"></param>
        /// <param name="datumOd"></param>
        /// <param name="datumDo"></param>
        public List<DateTimesTimeTable> GetVremenskePeriodeIzmedjuDatuma(List<DateTimesTimeTable> ceneKarataPeriodi, DateTime datumOd, DateTime datumDo)
        {
            // The result is never null. A null input gives an empty list.
            List<DateTimesTimeTable> periodiSuvisni = new List<DateTimesTimeTable>();
            if (ceneKarataPeriodi != null)
            {
                periodiSuvisni = new List<DateTimesTimeTable>();
                dodajStavke(ceneKarataPeriodi, periodiSuvisni);
                for (int i = 0; i < ceneKarataPeriodi.Count; i++)
                {
                    // A period is dropped when it ends on or before the start day, starts on or
                    // after the end day, or contains either boundary day. What remains are periods
                    // lying strictly between the two days. For example, with the range 1 to 10 of
                    // a month, the periods 3 to 5 and 1 to 10 give only 3 to 5. The range 1 to 10
                    // contains the boundary days, so it is dropped.
                    if (ceneKarataPeriodi[i].DateTo <= datumOd.Date || ceneKarataPeriodi[i].DateFrom >= datumDo.Date
                        || ((ceneKarataPeriodi[i].DateFrom <= datumOd.Date && ceneKarataPeriodi[i].DateTo >= datumOd.Date)
                        || (ceneKarataPeriodi[i].DateFrom <= datumDo.Date && ceneKarataPeriodi[i].DateTo >= datumDo.Date)))
                    {
                        periodiSuvisni.Remove(ceneKarataPeriodi[i]);
                    }
                }
            }
            return periodiSuvisni;
        }

        /// <summary>
        /// Ovde vraca true, ako se nijedan ne preklapa.
        /// </summary>
        /// <param name="periodi"></param>
        /// <param name="satOdkad"></param>
        /// <param name="satDokad"></param>
        /// <returns></returns>
        private bool mozdaVaziJaDefPreklopi(List<DateTimesTimeTable> periodi, string satOdkad, string satDokad)
        {
            // Returns true only when none of the periods overlap the given hour range. An empty
            // list gives true. A null list throws.
            bool moze = false;
            bool innerBool = false;
            for (int i = 0; i < periodi.Count; i++)
            {
                innerBool = mozdaVaziTakoDaDefIPredlopi(periodi[i].TimeFrom, periodi[i].TimeTo, satOdkad, satDokad);
                if (innerBool == true)
                {
                    break;
                }
            }
            if (innerBool == false)
            {
                moze = true;
            }
            return moze;
        }

        /// <summary>
        /// Ako se bar jedan "sat od, sat do" preklapa sa ovim SatOd i SatDo, onda ne sme.
        /// </summary>
        /// <param name="satOdlperioda"></param>
        /// <param name="satDolperioda"></param>
        /// <param name="satOdparametra"></param>
        /// <param name="satDoparametra"></param>
        /// <returns></returns>
        private bool mozdaVaziTakoDaDefIPredlopi(string satOdlperioda, string satDolperioda, string satOdparametra, string satDoparametra)
        {
            bool preklopilSe = false;
            // Hours are compared as strings by culture-aware CompareTo, so they must share one
            // fixed-width format such as "08:00". Otherwise "9:00" sorts after "10:00".
            bool periodPocinjePre = satOdparametra.CompareTo(satOdlperioda) >= 0 && satOdparametra.CompareTo(satDolperioda) <= 0 ? true : false;
            bool periodPocinjeKasnije = satDoparametra.CompareTo(satOdlperioda) >= 0 && satDoparametra.CompareTo(satDolperioda) <= 0 ? true : false;
            // This covers a parameter range that fully encloses the period's hours. The two checks
            // above cover a start or an end that falls inside the period, with both ends
            // inclusive.
            bool periodPocinjeiZavrsavaPreOvih = satOdparametra.CompareTo(satOdlperioda) < 0 && satDoparametra.CompareTo(satDolperioda) > 0 ? true : false;
            if (periodPocinjePre || periodPocinjeKasnije || periodPocinjeiZavrsavaPreOvih)
            {
                preklopilSe = true;
            }
            return preklopilSe;
        }

        /// <summary>
        /// Dodajemo da vrati false, kad nadje da se sa nekim preklopi.
        /// </summary>
        /// <param name="periodIzBaze"></param>
        /// <param name="definicija"></param>
        /// <param name="satOd"></param>
        /// <param name="satDo"></param>
        /// <returns></returns>
        private bool mozeUPeriod(DateTimesTimeTable periodIzBaze, string definicija, string satOd, string satDo)
        {
            // Returns the inverse of the hour-overlap test for this single period. The definition
            // argument is not consulted.
            bool moze = false;
            bool innerBool = true;
            bool prekolpilSeRalativnoNaSatOdSatDo = mozdaVaziTakoDaDefIPredlopi(periodIzBaze.TimeFrom, periodIzBaze.TimeTo, satOd, satDo);
            if (prekolpilSeRalativnoNaSatOdSatDo == true)
            {
                innerBool = false;
            }
            if (innerBool == true)
            {
                moze = true;
            }
            return moze;
        }

        /// <summary>
        /// Da li mogu da se umetnu podaci koji su mi prosledjeni u ovaj novi element koji mi
        /// je podobavljan iz baze, proverava.
        /// </summary>
        /// <returns></returns>
        public bool MozeSeUmetnuti(int idTipaKarte, string definicija, DateTime datumod, DateTime datumdo, string satOdkad, string satDokad, DateTimesTimeTable ceneKarata)
        {
            // Returns true when none of the collected periods overlap the given hours. Because the
            // periods list below starts empty and nothing fills it, the overlap loop never runs.
            bool moze = false;
            List<DateTimesTimeTable> ceneKarataPeriodi = new List<DateTimesTimeTable>();
            /**
             * Znaci suvisne su sve one periode, koje nisu u ovih par stavljenih datuma. 
             */
            List<DateTimesTimeTable> periodiSuvisni = GetVremenskePeriodeIzmedjuDatuma(ceneKarataPeriodi, datumod, datumdo);
            /**
             * Uzmi period koji dodirnje prvi datum u ovih par stavljenih.
             * Ovde se uzima veznostvari i dva sata mozda vazeli periodi, ali nisu to svi periodi,
             * jer to mogu biti kombinacije, pa nece postojati u toku izvrsavanja funkcije
             * SimpleOdabirOdredjeneCeneKarte
             * svi periodi iz kojih moram da izaberem onaj koji mi je potreban.
             */
            DateTimesTimeTable veznostvariiDvaSatiMozdaVaziDatumIzKogaDatuma = getPeriodKojiVazi(datumod, ceneKarataPeriodi);
            /**
             * Uzmi period koji dodirnje drugi datum u ovih par stavljenih.
             * Ovde se uzima veznostvari i dva sata mozda vazeli periodi, ali nisu to svi periodi,
             * jer to mogu biti kombinacije, pa nece postojati u toku izvrsavanja funkcije
             * SimpleOdabirOdredjeneCeneKarte
             * svi periodi iz kojih moram da izaberem onaj koji mi je potreban.
             */
            DateTimesTimeTable veznostvariiDvaSatiMozdaVaziDatumDo = getPeriodKojiVazi(datumdo, ceneKarataPeriodi);
            /**
             * Ako samo jedan od ova dva datuma upada u neki period,
             * dodaj taj period u listu svih suvisnih.
             */
            if (veznostvariiDvaSatiMozdaVaziDatumIzKogaDatuma == null || veznostvariiDvaSatiMozdaVaziDatumDo == null)
            {
                if (veznostvariiDvaSatiMozdaVaziDatumIzKogaDatuma != null)
                {
                    periodiSuvisni.Add(veznostvariiDvaSatiMozdaVaziDatumIzKogaDatuma);
                }
                else
                {
                    if (veznostvariiDvaSatiMozdaVaziDatumDo != null)
                    {
                        periodiSuvisni.Add(veznostvariiDvaSatiMozdaVaziDatumDo);
                    }
                }
            }
            /**
             * Daj mi bool da nisu.
             */
            bool defIDatumiNisu = true;
            //Ako nema ove suvisne periode, onda znaci da je simple odabir i da nema 
            //konfliktnih vremenskih perioda, pa da nastavim.
            if (periodiSuvisni != null && periodiSuvisni.Count != 0)
            {
                //Zato sto nisam siguran da ove znacajne periode iz liste moze i de nisu stvarno iste, pa zato i nisam mogao da ih dodam u List<DateTimesTimeTable>.
                //Zato proveravam da nisi izadjes tako sto si i def i datumi neki iz ovih "suvisnih perioda". Mogu biti takve kombinacije.
                for (int i = 0; i < periodiSuvisni.Count; i++)
                {
                    // The loop stops at the first clash, so defIDatumiNisu ends up false as soon
                    // as any collected period overlaps the hours.
                    defIDatumiNisu = mozeUPeriod(periodiSuvisni[i], definicija, satOdkad, satDokad);
                    if (defIDatumiNisu == false)
                    {
                        break;
                    }
                }
                
            }
            /**
             * Jedino ako ove definicije uvek nisu uspele da te izbace da si ti sigurno
             * medju njima, zato sto je vremenski period logican, a definicije i datumi 
             * ne preklapaju se defintivno sa ovim u koji hocu da umetnem, onda dozvoli
             * svakako da je mozda umetni u listu.
             */
            if (defIDatumiNisu)
            {
                moze = true;
            }
            return moze;
        }

       
       

        /// <summary>
        /// Returns every period that contains the date, with both ends inclusive. The result is
        /// never null, and a null list gives an empty result.
        /// </summary>
        public List<DateTimesTimeTable> GetPeriodeUKogaUpadaDatum(DateTime datum, List<DateTimesTimeTable> ceneKarataPeriodi)
        {
            List<DateTimesTimeTable> periodiUKogaUpadaDatum = new List<DateTimesTimeTable>();
            if (ceneKarataPeriodi != null)
            {
                for (int i = 0; i < ceneKarataPeriodi.Count; i++)
                {
                    if (datum >= ceneKarataPeriodi[i].DateFrom && datum <= ceneKarataPeriodi[i].DateTo)
                    {
                        periodiUKogaUpadaDatum.Add(ceneKarataPeriodi[i]); 
                    }
                }   
            }
            return periodiUKogaUpadaDatum;
        }

        /// <param name="periodiUKojeUpadaDatumOd"></param>
        /// <param name="periodiUKojeUpadaDatumDo"></param>
        /// <returns></returns>
        public List<DateTimesTimeTable> GetPeriodeUKojeUpadaDatumOdIDatumDo(List<DateTimesTimeTable> periodiUKojeUpadaDatumOd, List<DateTimesTimeTable> periodiUKojeUpadaDatumDo)
        {
            List<DateTimesTimeTable> periodiUKojimaSuOba = new List<DateTimesTimeTable>();
            for (int i = 0; i < periodiUKojeUpadaDatumOd.Count; i++)
            {
                for (int j = 0; j < periodiUKojeUpadaDatumDo.Count; j++)
                {
                }
            }
            return periodiUKojimaSuOba;
        }

        private void IzbaciPeriodeIzListe(DateTimesTimeTable veznoStvariIDvaSatiMozdaVaze, List<DateTimesTimeTable> periodi)
        {
            bool izasao = false;
            while (izasao != true)
            {
                bool isti = false;
                foreach (DateTimesTimeTable tempCTTP in periodi)
                {
                }
                if (isti == false)
                {
                    izasao = true;
                }
            }
        }

        /// <summary>
        /// Both lists must be non-null. Each element to remove is passed on in order.
        /// </summary>
        public void IzbaciPeriodeIzListePerioda(List<DateTimesTimeTable> periodiZaIzbaciti, List<DateTimesTimeTable> periodi)
        {
            for (int i = 0; i < periodiZaIzbaciti.Count; i++ )
            {
                IzbaciPeriodeIzListe(periodiZaIzbaciti[i], periodi);
            }
        }
    }
}
