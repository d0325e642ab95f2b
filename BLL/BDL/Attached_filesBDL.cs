/*
 * Links files on disk to rows in attached_files, each row tied to an owner by an id and a type
 * string. AttachFile drives the main path: it reads two Parameters entries to decide whether the
 * chosen file is copied into an application folder, asks the user for a file through a WinForms
 * dialog, optionally copies and renames it, then inserts a row and reports the outcome in an
 * AttachingFileResult. The delete methods remove the disk file, the row, or both, and the select
 * methods fetch rows by id or by owner. Each call builds its own DAO, so no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;
using System.IO;

namespace BLL.BDL
{
    public class Attached_filesBDL
    {
        #region Constructors (1) 

        public Attached_filesBDL()
        {
        }

        #endregion Constructors 

        #region METHODS

        #region GETTING FILES

        /// <summary>
        /// Returns every row matching both the owner id and the type string; SelectBy below takes
        /// the same key but returns a single Attached_files.
        /// </summary>
        public virtual List<Attached_files> SelectAllBy(int id_from_type, string type)
        {
            List<Attached_files> attached_filesList = null;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            attached_filesList = attached_filesDAO.SelectAllBy(id_from_type, type);

            return attached_filesList;
        }

        public virtual Attached_files SelectBy(int id_from_type, string type)
        {
            Attached_files attached_filesList = null;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            attached_filesList = attached_filesDAO.SelectBy(id_from_type, type);

            return attached_filesList;
        }

        #endregion

        #region CREATE, DELETE FILES

        /// <summary>
        /// directoryForEntity and attachedFilesFolderName are used only when copying, to build the
        /// destination folder; without copy mode the row points at the file where the user picked
        /// it.
        /// </summary>
        public AttachingFileResult AttachFile(string directoryForEntity, string attachedFilesFolderName, string applicationStartupPath, string type, int id_from_type, string fileNameToSet= null)
        {
            AttachingFileResult result = new AttachingFileResult();
            try
            {
                ParametersBDL parametersBDL = new ParametersBDL();
                Attached_filesBDL attached_filesBDL = new Attached_filesBDL();

                string attachedFilesFolder = string.Empty;
                string attachedFileInnerPath = string.Empty;
                string attachedFileName = string.Empty;
                string attachedFileExtension = string.Empty;
                bool copyOfAttachedFileInAppNeeded = false;

                //We check if we need to copy de attached file into the app folder
                //this is just to show the all the attached files without inner subfolders
                Parameters whereToSaveAttachedFiles = parametersBDL.SelectBy("where_to_save_attached_files");
                Parameters paramatersAux;
                if (whereToSaveAttachedFiles != null)
                {
                    // Copy mode is on only when the value equals app_file_system exactly, case
                    // included; a missing parameter or any other value leaves the file where it
                    // is.
                    copyOfAttachedFileInAppNeeded = (whereToSaveAttachedFiles.Value == "app_file_system");
                    if (copyOfAttachedFileInAppNeeded)
                    {
                        // A location parameter that exists but has an empty value is caught
                        // further down and also falls back to applicationStartupPath.
                        paramatersAux = parametersBDL.SelectBy("app_file_system_location");
                        if (paramatersAux != null)
                        {
                            attachedFilesFolder = paramatersAux.Value;
                        }else
                        {
                            attachedFilesFolder = applicationStartupPath;
                        }
                    }
                }

                //We just dialog to indicate the file you want to attach, multiselect= false
                attachedFileInnerPath = Utility.UtilityWinForms.GetFileFromFileDialog(string.Empty, string.Empty, string.Empty);
                // A closed dialog or empty selection returns early with IsCanceled set, before any
                // folder is created or row inserted.
                if (string.IsNullOrEmpty(attachedFileInnerPath))
                {
                    result.IsCanceled = true;
                    result.Message = "Attaching was canceled";
                    return result;
                }

                //We take the file name and the extension
                attachedFileName = Path.GetFileName(attachedFileInnerPath);
                attachedFileExtension = Path.GetExtension(attachedFileInnerPath);

                //In case of the filename was name set, we set the name with the desired name
                //This only applies in case copyOfAttachedFileInAppNeeded is true
                if (copyOfAttachedFileInAppNeeded && !string.IsNullOrEmpty(fileNameToSet))
                {
                    // For example, picking C:\scans\img.pdf with fileNameToSet report gives
                    // report.pdf.
                    attachedFileName = fileNameToSet + attachedFileExtension;
                }

                //Creation of the path for the file
                string extraMessageCopyOrNot = string.Empty;
                bool copiedToDestination = false;
                if (copyOfAttachedFileInAppNeeded)
                {
                    //Creation of the path
                    if (string.IsNullOrEmpty(attachedFilesFolder))
                    {
                        attachedFilesFolder = applicationStartupPath;
                    }

                    // Built by plain concatenation with backslashes, e.g. root D:\Files, entity
                    // Clients and folder Docs give D:\Files\Clients\Docs, so report.pdf is copied
                    // to D:\Files\Clients\Docs\report.pdf.
                    string directoryForAttachedFiles = attachedFilesFolder + @"\" + directoryForEntity + @"\" + attachedFilesFolderName;
                    string fullNewPath = Path.Combine(directoryForAttachedFiles, attachedFileName);

                    //We create/copy the file in case it doesn't exists
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryForAttachedFiles);
                    if (!directoryInfo.Exists)
                    {
                        directoryInfo.Create();
                    }

                    FileInfo fileInfo = new FileInfo(attachedFileInnerPath);
                    if (fileInfo.Exists)
                    {
                        // An existing file of the same name is overwritten without asking, so a
                        // second attach with the same fileNameToSet replaces the earlier copy on
                        // disk.
                        File.Copy(attachedFileInnerPath, fullNewPath, true);
                        // From here on the row refers to the copy; if the source file had
                        // vanished, no copy is made and the row keeps the source path.
                        attachedFileInnerPath = fullNewPath;
                        copiedToDestination = true;
                        extraMessageCopyOrNot = " it was attached and copied to the specified destination";
                    }
                }
                

                //We save the new registe into attached_files
                Attached_files attachedFile = new Attached_files();
                // Taken from the final path, so in copy mode it is the renamed name, e.g.
                // report.pdf rather than img.pdf.
                attachedFile.File_name = Path.GetFileName(attachedFileInnerPath);
                attachedFile.Path = attachedFileInnerPath;
                attachedFile.Type = type;
                attachedFile.Id_from_type = (id_from_type != 0) ? id_from_type : 0;

                string message = string.Empty;
                int insertResult = attached_filesBDL.Insert(attachedFile);
                // Any result of 0 or more counts as saved; only a negative DAO result marks the
                // attach as failed.
                if (insertResult > -1)
                {
                    result.SavedIntoToDatabase = true;
                    result.AttachedFile = attachedFile;
                    message = "The file was attached ";
                }
                else
                {
                    result.SavedIntoToDatabase = false;
                    message = "The file Could not be attached ";
                }

                // The copy note is appended whatever the insert result, so a failed insert after a
                // successful copy reports both that the file could not be attached and that it was
                // copied.
                if (copiedToDestination)
                {
                    result.CopiedToDestination = true;
                    message = message + extraMessageCopyOrNot;
                }

                result.Message = message;
            }
            catch (Exception ex)
            {
                // Failures from the parameter lookup, dialog, disk copy or insert reach the caller
                // as exceptions rather than as a Message, and a file copied before the failure
                // stays on disk.
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get the attached the files of a set of subtreatments
        /// </summary>
        public virtual List<Attached_files> SelectAllForSubtreatments(List<Subtreatment_details> subtreatments, string type)
        {
            // Returns null, not an empty list, both when subtreatments is null and when none of
            // them has a matching file, so callers must test for null.
            List<Attached_files> attached_FileList = null;
            if (subtreatments != null)
            {
                Attached_filesDAO attached_filesDAO = new Attached_filesDAO();
                attached_FileList = new List<Attached_files>();
                List<Attached_files> auxList;
                foreach (Subtreatment_details subtreatment_detail in subtreatments)
                {
                    // One query per subtreatment Id, results concatenated in input order, e.g.
                    // three subtreatments with 2, 0 and 1 files give a list of 3.
                    auxList = attached_filesDAO.SelectAllBy(subtreatment_detail.Id, type);
                    if (auxList != null)
                    {
                        attached_FileList.AddRange(auxList);
                    }
                }

                //If there is no attached files, then we indicate we can't find it
                if (attached_FileList.Count == 0)
                {
                    attached_FileList = null;
                }
            }

            return attached_FileList;
        }

        /// <summary>
        /// Deletes an attached file only from disk, always when there is no copy in other library or 
        /// in other database row. Therefore deleting the file in that case is dangerous. Just delete
        /// it from with the file row in the database.
        /// </summary>
        public virtual bool DeleteJustFromDisk(Attached_files attachedFile)
        {
            bool deteleOnlyFromDiskResult = false;
            // A null Path makes the FileInfo constructor throw ArgumentNullException; a path to a
            // missing file returns false, and the database row is never touched here.
            FileInfo fileInfo = new FileInfo(attachedFile.Path);
            if (fileInfo.Exists)
            {
                fileInfo.Delete();
                deteleOnlyFromDiskResult = true;
            }

            return deteleOnlyFromDiskResult;
        }

        public virtual int DeleteFromDatabaseAndFromDisk(Attached_files attachedFile)
        {
            int deleteResult = -1;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            //Lo eliminamos del file system
            FileInfo file = new FileInfo(attachedFile.Path);
            // The disk file goes first; a missing file is skipped and the row is still deleted,
            // but if Delete throws, the row stays.
            if (file.Exists)
            {
                file.Delete();
            }

            // Returns the DAO's result for the row delete only; it does not say whether a file was
            // found on disk.
            deleteResult = attached_filesDAO.Delete(attachedFile.Id);

            return deleteResult;
        }
        #endregion

        /// <summary>
        /// AttachFile treats a returned value of 0 or more as success, so the DAO's result is
        /// passed through unchanged.
        /// </summary>
        public virtual int Insert(Attached_files attached_file)
        {
            int insertionResult = -1;
            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            insertionResult = attached_filesDAO.Insert(attached_file);

            return insertionResult;
        }

        public virtual int Update(Attached_files attached_file)
        {
            int updateResult = -1;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            updateResult = attached_filesDAO.Update(attached_file);

            return updateResult;
        }

        public virtual int Delete(int id)
        {
            int deleteResult = -1;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            deleteResult = attached_filesDAO.Delete(id);

            return deleteResult;
        }

        public virtual Attached_files Select(int id)
        {
            Attached_files attached_file = null;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            attached_file = attached_filesDAO.Select(id);

            return attached_file;
        }

        public virtual List<Attached_files> SelectAll()
        {
            List<Attached_files> listaAttached_filess = null;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            listaAttached_filess = attached_filesDAO.SelectAll();

            return listaAttached_filess;
        }

        #region Metodos para Mostrar listas en ICollection<ColumnInfo>

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable types = null;

            Attached_filesDAO attached_filesDAO = new Attached_filesDAO();

            types = attached_filesDAO.SelectAllElementsIntoDataTable();

            return types;
        }
        #endregion

        #endregion
    }
}
