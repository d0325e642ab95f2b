/*
 * Defines thirteen plain data holders. Each field is exposed through a get/set property that
 * copies values in and out with no checks, conversions or side effects. Every class except the
 * empty one pairs a parameterless constructor with two positional constructors: one leaves Id at
 * its default of 0, the other takes Id as its first argument. Every populated class carries a
 * Customer_id Guid and a Location_id int next to its own fields. Two classes also publish table
 * and column name constants for code that maps objects to stored rows. Flags are ints and clock
 * times are strings, so no range or format rule is enforced here.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Holds one note: a subject and a body with a date, a type string, an int stored beside that
    /// type, and a form control id string. Nothing in the class checks that Type and Id_from_type
    /// belong together, so callers must set both consistently.
    /// </summary>
    public class Notes
    {
        /// <summary>
        /// Only the constructor that takes an id, or the Id setter, writes _id. The other
        /// constructors leave it at 0.
        /// </summary>
        private int _id;
        private string _type;
        private int _id_from_type;
        private string _form_control_id;
        private string _note_subject;
        private string _note;
        /// <summary>
        /// Holds DateTime.MinValue when the object comes from the parameterless constructor and
        /// Date is never assigned afterwards.
        /// </summary>
        private System.DateTime _date;
        private System.Guid _customer_id;
        private int _location_id;

	    /// <summary>
	    /// Leaves every field at its default: null strings, 0 ints, DateTime.MinValue and
	    /// default(Guid). Each value must then be assigned through its property.
	    /// </summary>
	    public Notes() {}

        /// <summary>
        /// Takes every field except the id, in declaration order after _id, and leaves Id at 0.
        /// Example: new Notes("t", 7, "c1", "s", "n", d, g, 3) gives Id 0, Id_from_type 7 and
        /// Location_id 3. Arguments are positional and four of them are strings, so swapping two
        /// strings still compiles and silently stores them in the wrong fields.
        /// </summary>
        public Notes(System.String type, int id_from_type, System.String form_control_id, System.String note_subject, System.String note, System.DateTime date, System.Guid customer_id, int location_id)
	    {
            _type = type;
		    _id_from_type = id_from_type;
            _form_control_id = form_control_id;
            _note_subject = note_subject;
            _note = note;
            _date = date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Works like the constructor above but writes id first. Use it when the caller already
        /// knows the id.
        /// </summary>
        public Notes(int id, System.String type, int id_from_type, System.String form_control_id, System.String note_subject, System.String note, System.DateTime date, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _type = type;
            _id_from_type = id_from_type;
            _form_control_id = form_control_id;
            _note_subject = note_subject;
            _note = note;
            _date = date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Virtual like the other persisted properties here, so a subclass may override get and
        /// set. The base version stores and returns the value unchanged.
        /// </summary>
        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        /// <summary>
        /// Accepts any string, including null. This class holds no list of allowed values.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// A plain int with no link to Type checked here. It is 0 after the parameterless
        /// constructor.
        /// </summary>
        public virtual int Id_from_type
        {
            get
            {
                return _id_from_type; 
            }
            set
            {
                _id_from_type = value;
            }
	    }

        /// <summary>
        /// Stored exactly as given. The class does not look up or verify the control it names.
        /// </summary>
        public virtual System.String Form_control_id
        {
            get
            {
                return _form_control_id;
            }
            set
            {
                _form_control_id = value;
            }
        }

        public virtual System.String Note_subject
        {
            get
            {
                return _note_subject;
            }
            set
            {
                _note_subject = value;
            }
        }

        /// <summary>
        /// Holds the body text. No length limit or trimming is applied in the setter.
        /// </summary>
        public virtual System.String Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        /// <summary>
        /// Keeps the DateTime exactly as passed, including its Kind. The setter does no conversion
        /// to or from local time.
        /// </summary>
        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        /// <summary>
        /// This pair with Location_id is set by each constructor except the parameterless one. Both
        /// properties are virtual and unchecked, like the rest.
        /// </summary>
        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds an occupation name and comment with an int Active value. Active is not limited to 0
    /// and 1: any int, such as 2 or -1, is stored as given, so code that tests it must decide how
    /// such values count.
    /// </summary>
    public class Ocupations
    {
        private int _id;
        private System.String _name;
        private System.String _comment;
        private int _active;
        private System.Guid _customer_id;
        private int _location_id;

	    public Ocupations() {}

        /// <summary>
        /// Example: new Ocupations("n", null, 1, g, 4) gives Id 0, Comment null, Active 1 and
        /// Location_id 4. A null comment stays null and is not turned into an empty string.
        /// </summary>
        public Ocupations(System.String name, System.String comment, int active, System.Guid customer_id, int location_id)
	    {
            _name = name;
            _comment = comment;
		    _active = active;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Writes id first and otherwise sets the same fields as the five-argument constructor.
        /// </summary>
        public Ocupations(int id, System.String name, System.String comment, int active, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _name = name;
            _comment = comment;
            _active = active;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// Returned as an int rather than a bool, so callers compare it against specific numbers.
        /// The setter does not normalise a value like 5 to 1.
        /// </summary>
        public virtual int Active
        {
            get
            {
                return _active; 
            }
            set
            {
                _active = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds a named string value inside a named group. Value stays a string whatever it
    /// represents, so parsing to numbers or dates is left to the reader. For example, "15" stays
    /// the text "15" here.
    /// </summary>
    public class Parameters
    {
        private int _id;
        private System.String _name;
        private System.String _value;
        private System.String _param_group;
        private System.Guid _customer_id;
        private int _location_id;

	    public Parameters() {}

        /// <summary>
        /// The arguments name, value and param_group are all strings. A call that swaps them still
        /// compiles and stores, for example, the group text in Name.
        /// </summary>
        public Parameters(System.String name, System.String value, System.String param_group, System.Guid customer_id, int location_id)
	    {
            _name = name;
            // Here value is the constructor parameter, not the setter keyword. The field and the
            // parameter differ only by the underscore.
            _value = value;
		    _param_group = param_group;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public Parameters(int id, System.String name, System.String value, System.String param_group, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _name = name;
            _value = value;
            _param_group = param_group;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Because this property is named Value, the setter's assignment _value = value uses the C#
        /// contextual keyword value, meaning the incoming argument, not this property. Writing
        /// Value = value in the setter instead would call the setter again and recurse.
        /// </summary>
        public virtual System.String Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Groups are plain strings. Nothing here prevents two objects with the same Name and
        /// Param_group, and equal names in different groups stay separate objects.
        /// </summary>
        public virtual System.String Param_group
        {
            get
            {
                return _param_group; 
            }
            set
            {
                _param_group = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds one payment: a decimal Credit, a date and comment, the id of the treatment of
    /// appointment it belongs to, and the id of its payment type. Type_of_payment is a separate
    /// string that no constructor sets. It stays null until assigned, and nothing keeps it in step
    /// with Id_of_type_of_payment.
    /// </summary>
    public class Payments
    {
        private string _type_of_payment;
        private int _id;
        private int _id_of_treatment_of_appointment;
        /// <summary>
        /// Uses decimal, so base-10 amounts stay exact: adding 0.10 ten times gives exactly 1.00,
        /// unlike double. No sign rule is applied, so a negative credit is stored as given.
        /// </summary>
        private decimal _credit;
        private System.DateTime _date;
        private System.String _comment;
        private int _id_of_type_of_payment;
        private System.Guid _customer_id;
        private int _location_id;

	    public Payments() {}

        /// <summary>
        /// Takes seven values. Afterwards Id is 0 and Type_of_payment is null.
        /// </summary>
        public Payments(int  id_of_treatment_of_appointment, decimal  credit, System.DateTime date, System.String comment, int id_of_type_of_payment, System.Guid customer_id, int location_id)
	    {
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _credit = credit;
            _date = date;
            _comment = comment;
		    _id_of_type_of_payment = id_of_type_of_payment;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Same as above with id first. This path also leaves Type_of_payment unset.
        /// </summary>
        public Payments(int id, int id_of_treatment_of_appointment, decimal  credit, System.DateTime date, System.String comment, int id_of_type_of_payment, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _credit = credit;
            _date = date;
            _comment = comment;
            _id_of_type_of_payment = id_of_type_of_payment;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Not virtual, unlike the other properties of this class, so a subclass can only hide it
        /// with new, not override it.
        /// </summary>
        public string  Type_of_payment
        {
            get
            {
                return _type_of_payment;
            }
            set
            {
                _type_of_payment = value;
            }
        }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        /// <summary>
        /// Holds only the linking id. No related object is loaded or checked, and the parameterless
        /// constructor leaves 0.
        /// </summary>
        public virtual int Id_of_treatment_of_appointment
        {
            get
            {
                return _id_of_treatment_of_appointment;
            }
            set
            {
                _id_of_treatment_of_appointment = value;
            }
        }

        /// <summary>
        /// Returns the stored decimal unchanged. No rounding to a currency scale happens, so 12.345
        /// stays 12.345.
        /// </summary>
        public virtual decimal  Credit
        {
            get
            {
                return _credit;
            }
            set
            {
                _credit = value;
            }
        }

        /// <summary>
        /// Both populating constructors require a date. Only the parameterless path leaves
        /// DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// A numeric id stored beside the Type_of_payment text. Setting one does not update the
        /// other.
        /// </summary>
        public virtual int Id_of_type_of_payment
        {
            get
            {                
                return _id_of_type_of_payment; 
            }
            set
            {
                _id_of_type_of_payment = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Declares no fields or properties, so an instance carries no data and two instances differ
    /// only by reference.
    /// </summary>
    public class Reserved_periods_for_toa
    {
        public Reserved_periods_for_toa()
        {
        }
    }

    /// <summary>
    /// Holds one subtreatment record: a treatment id, description and remarks, a decimal quantity
    /// with a unit id, four int stage values, links to a treatment of appointment, its history and
    /// general data, a form string and a date. It publishes the table name and one column constant
    /// for each of its seventeen stored fields. Four more strings (Uom, Subtreatment_name,
    /// Treatment_group and FlowState) have no column constant, no constructor parameter and a
    /// non-virtual property.
    /// </summary>
    public class Subtreatment_details
    {
        /// <summary>
        /// These are const, so the C# compiler copies each string into every assembly that uses it.
        /// After changing a value, rebuild every assembly that reads it, or it keeps the old text.
        /// </summary>
        public const string tablename = "subtreatment_details";
        /// <summary>
        /// Each COLUMN_ constant equals a private field name without its leading underscore. For
        /// example, COLUMN_QUANTITY is "quantity" for _quantity. Keep them matched when adding or
        /// renaming a field.
        /// </summary>
        public const string COLUMN_ID = "id";
        public const string COLUMN_ID_OF_TREATMENT = "id_of_treatment";
        public const string COLUMN_DESCRIPTION = "description";
        public const string COLUMN_REMARKS = "remarks";
        public const string COLUMN_QUANTITY = "quantity";
        public const string COLUMN_ID_OF_UNIT_OF_MEASURE = "id_of_unit_of_measure";
        public const string COLUMN_IS_BEGINNING = "is_beginning";
        public const string COLUMN_IS_ABORTING = "is_aborting";
        public const string COLUMN_IS_CONTINUATION = "is_continuation";
        public const string COLUMN_IS_COMPLETION = "is_completion";
        public const string COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY = "id_of_treatment_of_appointment_history";
        public const string COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT = "id_of_treatment_of_appointment";
        public const string COLUMN_FORM = "form";
        public const string COLUMN_DATE = "date";
        public const string COLUMN_TREATMENT_OF_APPOINTMENT_GENERAL_DATA_ID = "treatment_of_appointment_general_data_id";
        public const string COLUMN_CUSTOMER_ID = "customer_id";
        public const string COLUMN_LOCATION_ID = "location_id";

        /// <summary>
        /// The four fields from _uom to _flowState have no COLUMN_ constant and are never written
        /// by a constructor. They stay null until their setters run.
        /// </summary>
        private string _uom;
        private string _subtreatment_name;
        private string _treatment_group;
        private string _flowState;
        private int _id;
        private int _id_of_treatment;
        private System.String _description;
        private System.String _remarks;
        /// <summary>
        /// Uses decimal, so a fractional amount such as 2.5 is kept exactly. The unit is identified
        /// only by _id_of_unit_of_measure.
        /// </summary>
        private decimal _quantity;
        private int _id_of_unit_of_measure;
        /// <summary>
        /// The four stage values from _is_beginning to _is_completion are independent ints. Nothing
        /// here stops more than one being non-zero, so a record with beginning 1 and completion 1
        /// is stored as given.
        /// </summary>
        private int _is_beginning;
        private int _is_aborting;
        private int _is_continuation;
        private int _is_completion;
        /// <summary>
        /// These are two separate links, one to a treatment of appointment history and one to a
        /// treatment of appointment. Both are plain ints, and either is 0 when never set.
        /// </summary>
        private int _id_of_treatment_of_appointment_history;
        private int _id_of_treatment_of_appointment;
        private System.String _form;
        private System.DateTime _date;
        private int _treatment_of_appointment_general_data_id;
        private System.Guid _customer_id;
        private int _location_id;

	    public Subtreatment_details() {}

        /// <summary>
        /// Takes sixteen values in field order after _id. Id stays 0 and the four unmapped strings
        /// stay null. The four adjacent stage ints share a type, so passing them out of order
        /// compiles and silently swaps their meanings.
        /// </summary>
        public Subtreatment_details( int id_of_treatment, System.String description, System.String remarks, decimal quantity, int id_of_unit_of_measure, int is_beginning, int is_aborting, int is_continuation, int is_completion, int id_of_treatment_of_appointment_history, int id_of_treatment_of_appointment, System.String form, System.DateTime date, int treatment_of_appointment_general_data_id, System.Guid customer_id, int location_id)
	    {
            _id_of_treatment = id_of_treatment;
            _description = description;
            _remarks = remarks;
            _quantity = quantity;
		    _id_of_unit_of_measure = id_of_unit_of_measure;
            _is_beginning = is_beginning;
            _is_aborting = is_aborting;
            _is_continuation = is_continuation;
            _is_completion = is_completion;
            _id_of_treatment_of_appointment_history = id_of_treatment_of_appointment_history;
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _form = form;
            _date = date;
            _treatment_of_appointment_general_data_id = treatment_of_appointment_general_data_id;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes seventeen arguments with id first and is otherwise identical to the constructor
        /// above.
        /// </summary>
        public Subtreatment_details( int id, int id_of_treatment, System.String description, System.String remarks, decimal quantity, int id_of_unit_of_measure, int is_beginning, int is_aborting, int is_continuation, int is_completion, int id_of_treatment_of_appointment_history, int id_of_treatment_of_appointment, System.String form, System.DateTime date, int treatment_of_appointment_general_data_id, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _id_of_treatment = id_of_treatment;
            _description = description;
            _remarks = remarks;
            _quantity = quantity;
            _id_of_unit_of_measure = id_of_unit_of_measure;
            _is_beginning = is_beginning;
            _is_aborting = is_aborting;
            _is_continuation = is_continuation;
            _is_completion = is_completion;
            _id_of_treatment_of_appointment_history = id_of_treatment_of_appointment_history;
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _form = form;
            _date = date;
            _treatment_of_appointment_general_data_id = treatment_of_appointment_general_data_id;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Not virtual and not covered by any constructor or column constant. It is a text slot
        /// separate from the numeric Id_of_unit_of_measure, and nothing keeps the two consistent.
        /// </summary>
        public string  Uom
        {
            get
            {
                return _uom;
            }
            set
            {
                _uom = value;
            }
        }

        public  string  Subtreatment_name
        {
            get
            {
                return _subtreatment_name;
            }
            set
            {
                _subtreatment_name = value;
            }
        }

        public string  Treatment_group
        {
            get
            {
                return _treatment_group;
            }
            set
            {
                _treatment_group = value;
            }
        }

         /// <summary>
         /// The class never derives this value from the four stage ints, so setting Is_completion
         /// to 1 leaves FlowState unchanged.
         /// </summary>
         public string  FlowState
        {
            get
            {
                return _flowState;
            }
            set
            {
                _flowState = value;
            }
        }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual int Id_of_treatment
        {
            get
            {
                return _id_of_treatment;
            }
            set
            {
                _id_of_treatment = value;
            }
        }

        public virtual System.String Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public virtual System.String Remarks
        {
            get
            {
                return _remarks;
            }
            set
            {
                _remarks = value;
            }
        }

        public virtual decimal  Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        public virtual int Id_of_unit_of_measure
        {
            get
            {                
                return _id_of_unit_of_measure; 
            }
            set
            {
                _id_of_unit_of_measure = value;
            }
	    }

        public virtual int Is_beginning
        {
            get
            {                
                return _is_beginning; 
            }
            set
            {
                _is_beginning = value;
            }
	    }

        public virtual int Is_aborting
        {
            get
            {                
                return _is_aborting; 
            }
            set
            {
                _is_aborting = value;
            }
	    }

        public virtual int Is_continuation
        {
            get
            {                
                return _is_continuation; 
            }
            set
            {
                _is_continuation = value;
            }
	    }

        public virtual int Is_completion
        {
            get
            {                
                return _is_completion; 
            }
            set
            {
                _is_completion = value;
            }
	    }

        public virtual int Id_of_treatment_of_appointment_history
        {
            get
            {                
                return _id_of_treatment_of_appointment_history; 
            }
            set
            {
                _id_of_treatment_of_appointment_history = value;
            }
	    }

        public virtual int Id_of_treatment_of_appointment
        {
            get
            {                
                return _id_of_treatment_of_appointment; 
            }
            set
            {
                _id_of_treatment_of_appointment = value;
            }
	    }

        /// <summary>
        /// Stored as a plain string. Its content is not parsed or checked here.
        /// </summary>
        public virtual System.String Form
        {
            get
            {
                return _form;
            }
            set
            {
                _form = value;
            }
        }

        /// <summary>
        /// Kept exactly as passed, Kind included. It is DateTime.MinValue only on the parameterless
        /// path when never set.
        /// </summary>
        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        /// <summary>
        /// Stored as a plain int. No general data object is attached or looked up through it.
        /// </summary>
        public virtual int Treatment_of_appointment_general_data_id
        {
            get
            {                
                return _treatment_of_appointment_general_data_id; 
            }
            set
            {
                _treatment_of_appointment_general_data_id = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds one time window for a supervisor id, with an Active int and a comment, plus table and
    /// column constants for its eight stored fields. Time_from and Time_to are strings, so nothing
    /// here parses them or checks that the start comes before the end: "17:00" to "09:00" is stored
    /// as readily as "09:00" to "17:00".
    /// </summary>
    public class Supervisor_time_periods
    {
        /// <summary>
        /// As on Subtreatment_details, these are const and compiled into callers. Each value is the
        /// field name without its underscore; for example, COLUMN_TIME_FROM is "time_from".
        /// </summary>
        public const string tablename = "supervisor_time_periods";
        public const string COLUMN_ID = "id";
        public const string COLUMN_ACTIVE = "active";
        public const string COLUMN_TIME_FROM = "time_from";
        public const string COLUMN_TIME_TO = "time_to";
        public const string COLUMN_ID_OF_SUPERVISOR = "id_of_supervisor";
        public const string COLUMN_COMMENT = "comment";
        public const string COLUMN_CUSTOMER_ID = "customer_id";
        public const string COLUMN_LOCATION_ID = "location_id";

        private int _id;
        private int _active;
        /// <summary>
        /// These times are strings, so comparing two of them as text puts "9:00" after "10:00",
        /// because '9' sorts after '1'. Convert them before ordering or comparing.
        /// </summary>
        private System.String _time_from;
        private System.String _time_to;
        private int _id_of_supervisor;
        private System.String _comment;
        private System.Guid _customer_id;
        private int _location_id;

	    public Supervisor_time_periods() {}

       /// <summary>
       /// Takes seven arguments and leaves Id at 0. time_from and time_to are adjacent strings, so
       /// reversing them compiles and stores an inverted window.
       /// </summary>
       public Supervisor_time_periods( int active, System.String time_from, System.String time_to, int id_of_supervisor, System.String comment, System.Guid customer_id, int location_id)
	    {
            _active = active;
            _time_from = time_from;
            _time_to = time_to;
		    _id_of_supervisor = id_of_supervisor;
            _comment = comment;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes eight arguments with id first and otherwise matches the constructor above.
        /// </summary>
        public Supervisor_time_periods( int id, int active, System.String time_from, System.String time_to, int id_of_supervisor, System.String comment, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _active = active;
            _time_from = time_from;
            _time_to = time_to;
            _id_of_supervisor = id_of_supervisor;
            _comment = comment;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual int Active
        {
            get
            {                
                return _active; 
            }
            set
            {
                _active = value;
            }
	    }

        public virtual System.String Time_from
        {
            get
            {
                return _time_from;
            }
            set
            {
                _time_from = value;
            }
        }

        public virtual System.String Time_to
        {
            get
            {
                return _time_to;
            }
            set
            {
                _time_to = value;
            }
        }

        /// <summary>
        /// Stored as an int with no lookup. The parameterless constructor leaves 0.
        /// </summary>
        public virtual int Id_of_supervisor
        {
            get
            {                
                return _id_of_supervisor; 
            }
            set
            {
                _id_of_supervisor = value;
            }
	    }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds a supervisor's details: name, licence id, date of birth, gender and comments; int
    /// values for activity, timetable use and multiple clients; from/to time strings for weekdays,
    /// Saturday and Sunday; an hourly rate; client limits; and five int permissions named for
    /// treatments of another supervisor or resource. With twenty-eight fields and constructors of
    /// twenty-seven and twenty-eight positional arguments, argument order is the main thing to get
    /// right when calling them.
    /// </summary>
    public class Supervisors
    {
        private int _id;
        private System.String _name;
        private System.String _id_of_licence;
        /// <summary>
        /// Kept as a full DateTime. The class neither strips the time part nor checks the value
        /// against the current date, so a future value or DateTime.MinValue is accepted.
        /// </summary>
        private System.DateTime _dOB;
        private System.String _gender;
        private System.String _comment;
        private int _active;
        private int _has_timetable;
        private int _need_to_check_timetable;
        private int _has_multiple_clients_at_same_time;
        /// <summary>
        /// The six availability strings form a from/to pair for weekdays, for Saturday and for
        /// Sunday. Like the other time strings here they are not parsed, and a null or empty pair
        /// is stored as given.
        /// </summary>
        private System.String _weekdays_available_from;
        private System.String _weekdays_available_to;
        private System.String _saturday_available_from;
        private System.String _saturday_available_to;
        private System.String _sunday_available_from;
        private System.String _sunday_available_to;
        private System.String _comment_for_timetable;
        /// <summary>
        /// Uses decimal, so multiplying by hours gives exact base-10 results: 12.50 times 1.5 is
        /// 18.750. No rounding scale is set here.
        /// </summary>
        private decimal _hourly_rate;
        private int _is_resource;
        /// <summary>
        /// _max_clients and _min_clients are separate ints that nothing here orders, so Min_clients
        /// 5 with Max_clients 2 is stored without complaint.
        /// </summary>
        private int _max_clients;
        private int _min_clients;
        /// <summary>
        /// The five permission ints each accept any int, not just 0 or 1. Two of the names differ
        /// only in View versus See, which makes them easy to confuse in a positional call.
        /// </summary>
        private int _canViewTreatmentsOfOtherSupervisorResource;
        private int _canSeeTreatmentsOfOtherSupervisorResource;
        private int _canManageTreatmentsOfOtherSupervisorResource;
        private int _canAddTreatmentsToOtherSupervisorResource;
        private int _canViewHistoryTreatmentsOfOtherSupervisorResource;
        private System.Guid _customer_id;
        private int _location_id;

	    public Supervisors() {}

        /// <summary>
        /// Takes twenty-seven positional arguments in field order after _id and leaves Id at 0. The
        /// six availability strings and the five permission ints each share a type, so an argument
        /// slipped by one position still compiles and shifts every later value in that run.
        /// </summary>
        public Supervisors( System.String name, System.String id_of_licence, System.DateTime dOB, System.String gender, System.String comment, int active, int has_timetable, int need_to_check_timetable, int has_multiple_clients_at_same_time, System.String weekdays_available_from, System.String weekdays_available_to, System.String saturday_available_from, System.String saturday_available_to, System.String sunday_available_from, System.String sunday_available_to, System.String comment_for_timetable, decimal hourly_rate, int is_resource, int max_clients, int min_clients, 
            int canViewTreatmentsOfOtherSupervisorResource, 
            int canSeeTreatmentsOfOtherSupervisorResource, 
            int canManageTreatmentsOfOtherSupervisorResource, 
            int canAddTreatmentsToOtherSupervisorResource,
            int canViewHistoryTreatmentsOfOtherSupervisorResource,
        
        System.Guid customer_id, int location_id)
	    {
            _name = name;
            _id_of_licence = id_of_licence;
            _dOB = dOB;
            _gender = gender;
            _comment = comment;
            _active = active;
            _has_timetable = has_timetable;
		    _need_to_check_timetable = need_to_check_timetable;
            _has_multiple_clients_at_same_time = has_multiple_clients_at_same_time;
            _weekdays_available_from = weekdays_available_from;
            _weekdays_available_to = weekdays_available_to;
            _saturday_available_from = saturday_available_from;
            _saturday_available_to = saturday_available_to;
            _sunday_available_from = sunday_available_from;
            _sunday_available_to = sunday_available_to;
            _comment_for_timetable = comment_for_timetable;
            _hourly_rate = hourly_rate;
            _is_resource = is_resource;
            _max_clients = max_clients;
            _min_clients = min_clients;
            _canViewTreatmentsOfOtherSupervisorResource = canViewTreatmentsOfOtherSupervisorResource;
            _canSeeTreatmentsOfOtherSupervisorResource = canSeeTreatmentsOfOtherSupervisorResource;
            _canManageTreatmentsOfOtherSupervisorResource = canManageTreatmentsOfOtherSupervisorResource;
            _canAddTreatmentsToOtherSupervisorResource = canAddTreatmentsToOtherSupervisorResource;
            _canViewHistoryTreatmentsOfOtherSupervisorResource = canViewHistoryTreatmentsOfOtherSupervisorResource;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes twenty-eight arguments with id first. The remaining order matches the constructor
        /// above exactly.
        /// </summary>
        public Supervisors( int id, System.String name, System.String id_of_licence, System.DateTime dOB, System.String gender, System.String comment, int active, int has_timetable, int need_to_check_timetable, int has_multiple_clients_at_same_time, System.String weekdays_available_from, System.String weekdays_available_to, System.String saturday_available_from, System.String saturday_available_to, System.String sunday_available_from, System.String sunday_available_to, System.String comment_for_timetable, decimal hourly_rate, int is_resource, int max_clients, int min_clients, 
            int canViewTreatmentsOfOtherSupervisorResource, 
            int canSeeTreatmentsOfOtherSupervisorResource, 
            int canManageTreatmentsOfOtherSupervisorResource, 
            int canAddTreatmentsToOtherSupervisorResource,
            int canViewHistoryTreatmentsOfOtherSupervisorResource,
        System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _name = name;
            _id_of_licence = id_of_licence;
            _dOB = dOB;
            _gender = gender;
            _comment = comment;
            _active = active;
            _has_timetable = has_timetable;
            _need_to_check_timetable = need_to_check_timetable;
            _has_multiple_clients_at_same_time = has_multiple_clients_at_same_time;
            _weekdays_available_from = weekdays_available_from;
            _weekdays_available_to = weekdays_available_to;
            _saturday_available_from = saturday_available_from;
            _saturday_available_to = saturday_available_to;
            _sunday_available_from = sunday_available_from;
            _sunday_available_to = sunday_available_to;
            _comment_for_timetable = comment_for_timetable;
            _hourly_rate = hourly_rate;
            _is_resource = is_resource;
            _max_clients = max_clients;
            _min_clients = min_clients;
            _canViewTreatmentsOfOtherSupervisorResource = canViewTreatmentsOfOtherSupervisorResource;
            _canSeeTreatmentsOfOtherSupervisorResource = canSeeTreatmentsOfOtherSupervisorResource;
            _canManageTreatmentsOfOtherSupervisorResource = canManageTreatmentsOfOtherSupervisorResource;
            _canAddTreatmentsToOtherSupervisorResource = canAddTreatmentsToOtherSupervisorResource;
            _canViewHistoryTreatmentsOfOtherSupervisorResource = canViewHistoryTreatmentsOfOtherSupervisorResource;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public virtual System.String Id_of_licence
        {
            get
            {
                return _id_of_licence;
            }
            set
            {
                _id_of_licence = value;
            }
        }

        /// <summary>
        /// The property name DOB differs in case from its field _dOB, but the getter and setter
        /// still use that field.
        /// </summary>
        public virtual System.DateTime DOB
        {
            get
            {
                return _dOB;
            }
            set
            {
                _dOB = value;
            }
        }

        public virtual System.String Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                _gender = value;
            }
        }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public virtual int Active
        {
            get
            {                
                return _active; 
            }
            set
            {
                _active = value;
            }
	    }

        public virtual int Has_timetable
        {
            get
            {                
                return _has_timetable; 
            }
            set
            {
                _has_timetable = value;
            }
	    }

        /// <summary>
        /// Independent of Has_timetable, so Need_to_check_timetable 1 with Has_timetable 0 is
        /// accepted.
        /// </summary>
        public virtual int Need_to_check_timetable
        {
            get
            {                
                return _need_to_check_timetable; 
            }
            set
            {
                _need_to_check_timetable = value;
            }
	    }

        public virtual int Has_multiple_clients_at_same_time
        {
            get
            {                
                return _has_multiple_clients_at_same_time; 
            }
            set
            {
                _has_multiple_clients_at_same_time = value;
            }
	    }

        public virtual System.String Weekdays_available_from
        {
            get
            {
                return _weekdays_available_from;
            }
            set
            {
                _weekdays_available_from = value;
            }
        }

        public virtual System.String Weekdays_available_to
        {
            get
            {
                return _weekdays_available_to;
            }
            set
            {
                _weekdays_available_to = value;
            }
        }

        public virtual System.String Saturday_available_from
        {
            get
            {
                return _saturday_available_from;
            }
            set
            {
                _saturday_available_from = value;
            }
        }

        public virtual System.String Saturday_available_to
        {
            get
            {
                return _saturday_available_to;
            }
            set
            {
                _saturday_available_to = value;
            }
        }

        public virtual System.String Sunday_available_from
        {
            get
            {
                return _sunday_available_from;
            }
            set
            {
                _sunday_available_from = value;
            }
        }

        public virtual System.String Sunday_available_to
        {
            get
            {
                return _sunday_available_to;
            }
            set
            {
                _sunday_available_to = value;
            }
        }

        public virtual System.String Comment_for_timetable
        {
            get
            {
                return _comment_for_timetable;
            }
            set
            {
                _comment_for_timetable = value;
            }
        }

        public virtual decimal  Hourly_rate
        {
            get
            {
                return _hourly_rate;
            }
            set
            {
                _hourly_rate = value;
            }
        }

        /// <summary>
        /// An int value on the same record as the personal fields. Setting it changes no other
        /// field.
        /// </summary>
        public virtual int Is_resource
        {
            get
            {                
                return _is_resource; 
            }
            set
            {
                _is_resource = value;
            }
	    }

        public virtual int Max_clients
        {
            get
            {                
                return _max_clients; 
            }
            set
            {
                _max_clients = value;
            }
	    }

        public virtual int Min_clients
        {
            get
            {                
                return _min_clients; 
            }
            set
            {
                _min_clients = value;
            }
	    }

        /// <summary>
        /// CanView here and CanSee below have separate fields and setters, so setting one leaves
        /// the other as it was.
        /// </summary>
        public virtual int CanViewTreatmentsOfOtherSupervisorResource
        {
            get
            {
                return _canViewTreatmentsOfOtherSupervisorResource;
            }
            set
            {
                _canViewTreatmentsOfOtherSupervisorResource = value;
            }
        }

        public virtual int CanSeeTreatmentsOfOtherSupervisorResource
        {
            get
            {
                return _canSeeTreatmentsOfOtherSupervisorResource;
            }
            set
            {
                _canSeeTreatmentsOfOtherSupervisorResource = value;
            }
        }

        public virtual int CanManageTreatmentsOfOtherSupervisorResource
        {
            get
            {
                return _canManageTreatmentsOfOtherSupervisorResource;
            }
            set
            {
                _canManageTreatmentsOfOtherSupervisorResource = value;
            }
        }

        public virtual int CanAddTreatmentsToOtherSupervisorResource
        {
            get
            {
                return _canAddTreatmentsToOtherSupervisorResource;
            }
            set
            {
                _canAddTreatmentsToOtherSupervisorResource = value;
            }
        }

        public virtual int CanViewHistoryTreatmentsOfOtherSupervisorResource
        {
            get
            {
                return _canViewHistoryTreatmentsOfOtherSupervisorResource;
            }
            set
            {
                _canViewHistoryTreatmentsOfOtherSupervisorResource = value;
            }
        }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds a named template text with a type string, a treatment group id and a date. The
    /// template body is a plain string; this class does not parse or fill in anything inside it.
    /// </summary>
    public class Templates
    {
        private int _id;
        private System.String _type;
        private int _id_of_treatment_group;
        private System.String _name;
        private System.String _template;
        private System.DateTime _date;
        private System.Guid _customer_id;
        private int _location_id;

	    public Templates() {}

        /// <summary>
        /// Takes seven arguments and leaves Id at 0. type, name and template are strings in
        /// different positions, so keep their order exactly as declared.
        /// </summary>
        public Templates( System.String type, int id_of_treatment_group, System.String name, System.String template, System.DateTime date, System.Guid customer_id, int location_id)
	    {
            _type = type;
		    _id_of_treatment_group = id_of_treatment_group;
            _name = name;
            _template = template;
            _date = date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes eight arguments with id first and otherwise matches the constructor above.
        /// </summary>
        public Templates( int id, System.String type, int id_of_treatment_group, System.String name, System.String template, System.DateTime date, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _type = type;
            _id_of_treatment_group = id_of_treatment_group;
            _name = name;
            _template = template;
            _date = date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual System.String Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public virtual int Id_of_treatment_group
        {
            get
            {                
                return _id_of_treatment_group; 
            }
            set
            {
                _id_of_treatment_group = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Returns the same string reference that was set. C# strings are immutable, so callers
        /// cannot change the stored text through the returned value, only replace it through the
        /// setter.
        /// </summary>
        public virtual System.String Template
        {
            get
            {
                return _template;
            }
            set
            {
                _template = value;
            }
        }

        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds a group name and comment with two int values, Active and Hide_from_reception. The two
    /// are separate, so a group can be inactive but not hidden, or active but hidden; the class
    /// does not tie one to the other.
    /// </summary>
    public class Treatment_groups
    {
        private int _id;
        private System.String _name;
        private System.String _comment;
        private int _active;
        private int _hide_from_reception;
        private System.Guid _customer_id;
        private int _location_id;

	    public Treatment_groups() {}

       /// <summary>
       /// active and hide_from_reception are adjacent ints, so swapping them compiles and reverses
       /// their meanings.
       /// </summary>
       public Treatment_groups( System.String name, System.String comment, int active, int hide_from_reception, System.Guid customer_id, int location_id)
	    {
            _name = name;
		    _comment = comment;
            _active = active;
            _hide_from_reception = hide_from_reception;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public Treatment_groups( int id, System.String name, System.String comment, int active, int hide_from_reception, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _name = name;
            _comment = comment;
            _active = active;
            _hide_from_reception = hide_from_reception;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public virtual int Active
        {
            get
            {                
                return _active; 
            }
            set
            {
                _active = value;
            }
	    }

        public virtual int Hide_from_reception
        {
            get
            {                
                return _hide_from_reception; 
            }
            set
            {
                _hide_from_reception = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds free text for a treatment of appointment, namely a reason given by the client and
    /// supervisor notes, plus int links to the treatment of appointment, its history entry and a
    /// measurements record. All links are plain ints; no related object is attached or checked.
    /// </summary>
    public class Treatment_of_appointment_general_data
    {
        private int _id;
        private int _id_of_treatment_of_appointment;
        private int _id_of_treatment_of_appointment_history;
        private System.String _client_reason_to_come;
        private System.String _supervisor_notes;
        private int _measurements_id;
        private System.Guid _customer_id;
        private int _location_id;

	    public Treatment_of_appointment_general_data() {}

        /// <summary>
        /// The first two arguments are adjacent ints for the treatment of appointment and its
        /// history. Swapping them compiles and crosses the links.
        /// </summary>
        public Treatment_of_appointment_general_data( int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history, System.String client_reason_to_come, System.String supervisor_notes, int measurements_id, System.Guid customer_id, int location_id)
	    {
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _id_of_treatment_of_appointment_history = id_of_treatment_of_appointment_history;
            _client_reason_to_come = client_reason_to_come;
            _supervisor_notes = supervisor_notes;
		    _measurements_id = measurements_id;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public Treatment_of_appointment_general_data( int id, int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history, System.String client_reason_to_come, System.String supervisor_notes, int measurements_id, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _id_of_treatment_of_appointment_history = id_of_treatment_of_appointment_history;
            _client_reason_to_come = client_reason_to_come;
            _supervisor_notes = supervisor_notes;
            _measurements_id = measurements_id;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual int Id_of_treatment_of_appointment
        {
            get
            {                
                return _id_of_treatment_of_appointment; 
            }
            set
            {
                _id_of_treatment_of_appointment = value;
            }
	    }

        public virtual int Id_of_treatment_of_appointment_history
        {
            get
            {                
                return _id_of_treatment_of_appointment_history; 
            }
            set
            {
                _id_of_treatment_of_appointment_history = value;
            }
	    }

        public virtual System.String Client_reason_to_come
        {
            get
            {
                return _client_reason_to_come;
            }
            set
            {
                _client_reason_to_come = value;
            }
        }

        public virtual System.String Supervisor_notes
        {
            get
            {
                return _supervisor_notes;
            }
            set
            {
                _supervisor_notes = value;
            }
        }

        /// <summary>
        /// A plain int. It is 0 after the parameterless constructor and is not validated when set.
        /// </summary>
        public virtual int Measurements_id
        {
            get
            {                
                return _measurements_id; 
            }
            set
            {
                _measurements_id = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds one dated occurrence of a treatment of appointment. Check-in and check-out are each
    /// split into a DateTime date and a string time; there is also a date with from/to time
    /// strings, an int Visited, and supervisor and resource ids. Because dates and times are stored
    /// apart, code that needs a single moment must combine them itself, for example Checked_in_date
    /// with Checked_in_time.
    /// </summary>
    public class Treatment_of_appointment_history
    {
        private int _id;
        private int _id_of_treatment_of_appointment;
        /// <summary>
        /// No order check exists between these two dates, so a check-out earlier than the check-in
        /// is stored as given.
        /// </summary>
        private System.DateTime _checked_in_date;
        private System.DateTime _checked_out_date;
        /// <summary>
        /// These strings are separate from any time part the DateTime dates may carry. Both are
        /// kept unchanged, and nothing reconciles them.
        /// </summary>
        private System.String _checked_in_time;
        private System.String _checked_out_time;
        private System.DateTime _date;
        private System.String _time_from;
        private System.String _time_to;
        private int _visited;
        private int _id_of_supervisor;
        private int _id_of_resource;
        private System.Guid _customer_id;
        private int _location_id;

	    public Treatment_of_appointment_history() {}

        /// <summary>
        /// Takes thirteen arguments and leaves Id at 0. The arguments are grouped by kind, not by
        /// event: checked_in_date and checked_out_date come first, then checked_in_time and
        /// checked_out_time. Check this order carefully when calling.
        /// </summary>
        public Treatment_of_appointment_history( int id_of_treatment_of_appointment, System.DateTime checked_in_date, System.DateTime checked_out_date, System.String checked_in_time, System.String checked_out_time, System.DateTime date, System.String time_from, System.String time_to, int visited, int id_of_supervisor, int id_of_resource, System.Guid customer_id, int location_id)
	    {
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _checked_in_date = checked_in_date;
            _checked_out_date = checked_out_date;
            _checked_in_time = checked_in_time;
            _checked_out_time = checked_out_time;
		    _date = date;
            _time_from  = time_from;
            _time_to = time_to;
            _visited = visited;
            _id_of_supervisor = id_of_supervisor;
            _id_of_resource = id_of_resource;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes fourteen arguments with id first and otherwise matches the constructor above.
        /// </summary>
        public Treatment_of_appointment_history( int id, int id_of_treatment_of_appointment,  System.DateTime checked_in_date,  System.DateTime checked_out_date, System.String checked_in_time, System.String checked_out_time, System.DateTime date, System.String time_from, System.String time_to, int visited, int id_of_supervisor, int id_of_resource, System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _id_of_treatment_of_appointment = id_of_treatment_of_appointment;
            _checked_in_date = checked_in_date;
            _checked_out_date = checked_out_date;
            _checked_in_time = checked_in_time;
            _checked_out_time = checked_out_time;
            _date = date;
            _time_from = time_from;
            _time_to = time_to;
            _visited = visited;
            _id_of_supervisor = id_of_supervisor;
            _id_of_resource = id_of_resource;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual int Id_of_treatment_of_appointment
        {
            get
            {                
                return _id_of_treatment_of_appointment; 
            }
            set
            {
                _id_of_treatment_of_appointment = value;
            }
	    }

        public virtual System.DateTime Checked_in_date
        {
            get
            {
                return _checked_in_date;
            }
            set
            {
                _checked_in_date = value;
            }
        }

        public virtual System.DateTime Checked_out_date
        {
            get
            {
                return _checked_out_date;
            }
            set
            {
                _checked_out_date = value;
            }
        }

        public virtual System.String Checked_in_time
        {
            get
            {
                return _checked_in_time;
            }
            set
            {
                _checked_in_time = value;
            }
        }

        public virtual System.String Checked_out_time
        {
            get
            {
                return _checked_out_time;
            }
            set
            {
                _checked_out_time = value;
            }
        }

        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public virtual System.String Time_from
        {
            get
            {
                return _time_from;
            }
            set
            {
                _time_from = value;
            }
        }

        public virtual System.String Time_to
        {
            get
            {
                return _time_to;
            }
            set
            {
                _time_to = value;
            }
        }

        /// <summary>
        /// An int, not a bool, so a value of 2 is stored and returned as 2.
        /// </summary>
        public virtual int Visited
        {
            get
            {                
                return _visited; 
            }
            set
            {
                _visited = value;
            }
	    }

        /// <summary>
        /// Supervisor and resource ids are separate ints that can be set independently, even to the
        /// same number.
        /// </summary>
        public virtual int Id_of_supervisor
        {
            get
            {                
                return _id_of_supervisor; 
            }
            set
            {
                _id_of_supervisor = value;
            }
	    }

        public virtual int Id_of_resource
        {
            get
            {                
                return _id_of_resource; 
            }
            set
            {
                _id_of_resource = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

    /// <summary>
    /// Holds a treatment definition: group id, name, Latin name, label, decimal price, tax and
    /// quantity with a unit id, a comment, and six int values for activity, countdown,
    /// check-in/check-out, countdown on checkout, automatic check-in and more check-ins on the same
    /// date. Uom and Treatment_group are extra non-virtual strings outside both constructors, so
    /// they stay null until a caller sets them.
    /// </summary>
    public class Treatments
    {
        private System.String _uom;
        private System.String _treatment_group;
        private int _id;
        private int _id_of_treatment_group;
        private System.String _name;
        private System.String _latin_name;
        private System.String _label;
        /// <summary>
        /// Price and tax are independent decimals. Nothing here computes one from the other or a
        /// total, so a price of 100 with tax 20 stays exactly those two numbers.
        /// </summary>
        private decimal _price;
        private decimal _tax;
        private decimal _quantity;
        private int _id_of_unit_of_measure;
        private System.String _comment;
        private int _active;
        /// <summary>
        /// The five values from _has_countdown to _has_more_checkins_on_same_date are independent
        /// ints. For example, Count_down_on_checkout 1 is accepted with Has_countdown 0.
        /// </summary>
        private int _has_countdown;
        private int _has_checkin_checkout;
        private int _count_down_on_checkout;
        private int _automatic_checkin;
        private int _has_more_checkins_on_same_date;
        private System.Guid _customer_id;
        private int _location_id;

	    public Treatments() {}

        /// <summary>
        /// Takes seventeen arguments in field order after _id; Id stays 0, and Uom and
        /// Treatment_group stay null. price, tax and quantity are three adjacent decimals, so a
        /// misordered call compiles and stores the tax as the price.
        /// </summary>
        public Treatments( int id_of_treatment_group, System.String name, System.String latin_name, System.String label, decimal price, decimal tax, decimal quantity, int id_of_unit_of_measure, System.String comment, int active, 
            int has_countdown, 
            int has_checkin_checkout, 
            int count_down_on_checkout, 
            int automatic_checkin, 
            int has_more_checkins_on_same_date,
            System.Guid customer_id, int location_id)
	    {
            _id_of_treatment_group = id_of_treatment_group;
            _name = name;
            _latin_name = latin_name;
            _label = label;
            _price = price;
            _tax = tax;
		    _quantity = quantity;
            _id_of_unit_of_measure = id_of_unit_of_measure;
            _comment = comment;
            _active = active;
            _has_countdown = has_countdown;
            _has_checkin_checkout = has_checkin_checkout;
            _count_down_on_checkout = count_down_on_checkout;
            _automatic_checkin = automatic_checkin;
            _has_more_checkins_on_same_date = has_more_checkins_on_same_date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Takes eighteen arguments with id first and otherwise matches the constructor above.
        /// </summary>
        public Treatments( int id, int id_of_treatment_group, System.String name, System.String latin_name, System.String label, decimal  price, decimal  tax, decimal quantity, int id_of_unit_of_measure, System.String comment, int active, 
            int has_countdown, 
            int has_checkin_checkout, 
            int count_down_on_checkout, 
            int automatic_checkin, 
            int has_more_checkins_on_same_date,
            System.Guid customer_id, int location_id)
	    {
		    _id = id;
            _id_of_treatment_group = id_of_treatment_group;
            _name = name;
            _latin_name = latin_name;
            _label = label;
            _price = price;
            _tax = tax;
            _quantity = quantity;
            _id_of_unit_of_measure = id_of_unit_of_measure;
            _comment = comment;
            _active = active;
            _has_countdown = has_countdown;
            _has_checkin_checkout = has_checkin_checkout;
            _count_down_on_checkout = count_down_on_checkout;
            _automatic_checkin = automatic_checkin;
            _has_more_checkins_on_same_date = has_more_checkins_on_same_date;
            _customer_id = customer_id;
            _location_id = location_id;
	    }

        /// <summary>
        /// Not virtual, like Treatment_group below. Both are text slots beside the numeric
        /// Id_of_unit_of_measure and Id_of_treatment_group, and nothing keeps either pair
        /// consistent.
        /// </summary>
        public System.String Uom
        {
            get
            {
                return _uom;
            }
       		set
		    {
			    _uom = value;
		    }
        }

        public System.String Treatment_group
        {
            get
            {
                return _treatment_group;
            }
       		set
		    {
			    _treatment_group = value;
		    }
        }


        public virtual int Id
        {
            get
            {                
                return _id; 
            }
            set
            {
                _id = value;
            }
	    }

        public virtual int Id_of_treatment_group
        {
            get
            {                
                return _id_of_treatment_group; 
            }
            set
            {
                _id_of_treatment_group = value;
            }
	    }

        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public virtual System.String Latin_name
        {
            get
            {
                return _latin_name;
            }
            set
            {
                _latin_name = value;
            }
        }

        public virtual System.String Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        public virtual decimal  Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }

        public virtual decimal  Tax
        {
            get
            {
                return _tax;
            }
            set
            {
                _tax = value;
            }
        }

        public virtual decimal Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        public virtual int Id_of_unit_of_measure
        {
            get
            {                
                return _id_of_unit_of_measure; 
            }
            set
            {
                _id_of_unit_of_measure = value;
            }
	    }

        public virtual System.String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public virtual int Active
        {
            get
            {                
                return _active; 
            }
            set
            {
                _active = value;
            }
	    }

        public virtual int Has_countdown
        {
            get
            {                
                return _has_countdown; 
            }
            set
            {
                _has_countdown = value;
            }
	    }

        public virtual int Has_checkin_checkout
        {
            get
            {                
                return _has_checkin_checkout; 
            }
            set
            {
                _has_checkin_checkout = value;
            }
	    }

        public virtual int Count_down_on_checkout
        {
            get
            {                
                return _count_down_on_checkout; 
            }
            set
            {
                _count_down_on_checkout = value;
            }
	    }

        public virtual int Automatic_checkin
        {
            get
            {                
                return _automatic_checkin; 
            }
            set
            {
                _automatic_checkin = value;
            }
	    }

        public virtual int Has_more_checkins_on_same_date
        {
            get
            {                
                return _has_more_checkins_on_same_date; 
            }
            set
            {
                _has_more_checkins_on_same_date = value;
            }
	    }

        public virtual System.Guid Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                _customer_id = value;
            }
        }

        /// <summary>
        /// As in every populated class here, this is a plain int with no range check, set by both
        /// populating constructors.
        /// </summary>
        public virtual int Location_id
        {
            get
            {
                return _location_id; 
            }
            set
            {
                _location_id = value;
            }
	    }

    }

}
