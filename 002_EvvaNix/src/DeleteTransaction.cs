using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace EvvaNix
{
    /// <summary>
    /// Transaction für das Löschen.
    /// </summary>
    public class DeleteTransaction : BaseTransaction
    {
        #region Konstruktor
        /// <summary>
        /// Es wird eine Lösch-Transaktion mit der angegeben ID erstellt.
        /// </summary>
        /// <param name="id">ID der Lösch-Transaktion.</param>
        public DeleteTransaction(int id) : base(id)
        { }
        #endregion

        #region implementierte abstrakte Methoden

        /// <summary>
        /// Die Lösch-Transaktion wird initialisiert.
        /// </summary>
        /// <returns>Immer 0.</returns>
        public override int Initialize()
        {
            Status = Program.LA.TRANInitializingDelete;

            //Dateien und Ordner anlegen
            FileMetas = new List<MetaData>();
            // Paths that no longer exist are skipped here, so FileMetas can hold fewer entries
            // than FileNames.
            foreach (string s_FileName in FileNames)
            {
                if (Directory.Exists(s_FileName) || File.Exists(s_FileName))
                {
                    FileMetas.Add(MetaData.Create(s_FileName, BrowserID));
                }
            }

            RunProgress = 0;
            return NO_ERROR;
        }

        /// <summary>
        /// Die Lösch-Transaktion wird ausgeführt.
        /// </summary>
        /// <returns>Immer 0.</returns>
        public override int Execute()
        {
            RunProgress = 0;
            Status = Program.LA.TRANExecutingDelete2;

            //Alle Dateien und Ordner durchgehen
            foreach (string s_FileName in FileNames)
            {
                if (Interrupt) { break; }   //Abbruchcheck

                // A path that no longer exists is skipped, as in Initialize.
                if (File.Exists(s_FileName))        //Datei
                {
                    // The first file or folder that fails the check stops the whole run, so
                    // nothing is moved once Interrupt is set.
                    if (!CheckFile(s_FileName))
                    {
                        Interrupt = true;
                        break;
                    }
                }
                else if (Directory.Exists(s_FileName))  //Verzeichnis
                {
                    if (!CheckDirectory(s_FileName))
                    {
                        Interrupt = true;
                        break;
                    }
                }
            }

            //Transaktion wurde erfolgreich abgeschlossen
            if (!Interrupt)
            {
                // Progress only reaches MaxProgress on a full pass; an interrupted run leaves it
                // at zero.
                RunProgress = MaxProgress;
            }

            Running = false;
            return NO_ERROR;
        }

        /// <summary>
        /// Anpassungen nach der Ausführung.
        /// </summary>
        /// <returns>Immer 0.</returns>
        public override int Cleanup()
        {
            RunProgress = 0;
            // Moves run only after every entry passed the check in Execute, since Interrupt from
            // there also stops this loop.
            foreach(var meta in FileMetas)
            {
                if (Interrupt) { break; }   //Abbruchcheck

                if(meta.Type == FSEntityType.Document)
                {
                    MoveFile(meta, TargetPath);
                }
                else if(meta.Type == FSEntityType.Folder)
                {
                    MoveDirectory(meta, TargetPath);
                }
            }
            // Set even when the loop broke early on Interrupt.
            RunProgress = MaxProgress;
            return NO_ERROR;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Prüft, ob die Datei gelöscht werden kann. Ist das nicht der Fall, 
        /// wird die Transaktion mit einer Fehlermeldung abgebrochen.
        /// </summary>
        /// <param name="path">Konkrete Datei, deren Löschung geprüft werden soll.</param>
        /// <returns>true - wenn die Datei gelöscht werden kann.
        /// false - wenn die Datei nicht gelöscht werden soll.</returns>
        protected bool CheckFile(string path)
        {
            if (Interrupt) { return false; }

            MetaData meta = MetaData.Create(path, BrowserID);
            
            //Was tun, wenn die Datei unverschlüsselt und entschlüsselt vorliegt?
            if (meta.HasDecrypted && !Program.LocalInstallation)
            {
                //Entschlüsselte Version vorhanden --> Löschung abbrechen
                MessageBox.Show(string.Format(Program.LA.TRANDeleteNotPossible, path), "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prüft, ob das Verzeichnis gelöscht werden kann. Ist das nicht der Fall, 
        /// wird die Transaktion mit einer Fehlermeldung abgebrochen.
        /// 
        /// Dabei wird auch der Inhalt des Verzeichnisses geprüft (rekursiv).
        /// </summary>
        /// <param name="path">Konkretes Verzeichnis, dessen Löschung geprüft werden soll.</param>
        /// <returns>true - wenn das Verzeichnis gelöscht werden kann.
        /// false - wenn das Verzeichnis nicht gelöscht werden soll.</returns>
        protected bool CheckDirectory(string path)
        {
            // Subfolders are checked depth-first before the folder's own files; the first refusal
            // ends the recursion.
            string[] directories = Directory.GetDirectories(path);
            foreach (string dirName in directories)
            {
                if (!CheckDirectory(dirName))
                {
                    return false;
                }
            }

            string[] files = Directory.GetFiles(path);
            foreach (string fileName in files)
            {
                if (!CheckFile(fileName))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verschiebt den Ordner in das angegebene Zielverzeichnis.
        /// </summary>
        /// <param name="meta">Allg. Informationen über den zu verschiebenden Ordner.</param>
        /// <param name="targetpath">Zielordner.</param>
        private void MoveDirectory(MetaData meta, string targetpath)
        {
            if (Interrupt) { return; }

            try
            {
                string sDirPath = meta.XFilePath;
                string sNewPath = Path.Combine(targetpath, meta.XFileName);

                if (Directory.Exists(sDirPath))
                {
                    int nOffset = 1;
                    // Picks a free name by appending a counter, e.g. "Docs" then "Docs(1)",
                    // "Docs(2)"; the counter goes on the full name.
                    while (Directory.Exists(sNewPath))    //Gibt es den Ordner schon?
                    {
                        sNewPath = string.Format("{0}({1})", Path.Combine(targetpath, meta.XFileName), nOffset++);
                    }

                    Directory.Move(sDirPath, sNewPath);
                }
            }
            catch (Exception)
            {
                // A failed folder move is reported like a failed file move; the remaining entries
                // are skipped.
                MessageBox.Show(string.Format(Program.LA.TRANDirectoryNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Interrupt = true;
            }
        }

        /// <summary>
        /// Verschiebt die Datei in das angegebene Zielverzeichnis.
        /// </summary>
        /// <param name="meta">Allg. Informationen über die zu verschiebende Datei.</param>
        /// <param name="targetpath">Zielordner.</param>
        private void MoveFile(MetaData meta, string targetpath)
        {
            if (Interrupt) { return; }

            try
            {
                string sFilePath = meta.XFilePath;
                string sNewPath = Path.Combine(targetpath, meta.XFileName);

                if (File.Exists(sFilePath))
                {
                    int nOffset = 1;
                    while (File.Exists(sNewPath))   //Gibt es die Datei schon?
                    {
                        // For files the counter goes before the extensions, e.g.
                        // "Report(1).<Extension><PEXT>", so the protected suffix stays last.
                        sNewPath = Path.Combine(targetpath, string.Format("{0}({1}).{2}{3}", meta.XName, nOffset++, meta.Extension, FileNameManager.PEXT));
                    }

                    File.Move(sFilePath, sNewPath);
                }
            }
            catch (Exception)
            {
                // A failed file move only shows a message; Interrupt stays unset, so later entries
                // are still moved.
                MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
