/*
 * Each picker creates its dialog, applies the given settings, shows it modally and disposes it on
 * return, so the chosen path is read before disposal.
 */
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// File and folder pickers. Each returns the chosen path, or an empty string when the dialog is cancelled.
    /// </summary>
    public static class UtilityWinForms
    {
        public static string GetFileFromFileDialog(string title, string initialDirectory, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = false;
                dialog.Title = title;
                dialog.InitialDirectory = initialDirectory;
                // With no filter the dialog keeps its default, which lists every file.
                if (!string.IsNullOrEmpty(filter))
                    dialog.Filter = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        public static string GetFolderFromFileDialog(string description, string selectedPath, string unused)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                // The given path only preselects a folder; what returns is the folder the user
                // confirms.
                dialog.SelectedPath = selectedPath;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
