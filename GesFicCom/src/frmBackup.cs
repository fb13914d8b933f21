/*
 * Copies a set of application folders into a folder the user picks, or copies them back from such
 * a folder, depending on accion. The caller sets the folder properties and accion before showing
 * the form. Load then picks the button image, and Aceptar runs crearCopia or restaurarCopia and
 * closes the form. Both methods pair each checked box with one fixed subfolder name under the
 * chosen folder (AuxTables, Ficheros, Help, ListView, Print, Export, Validate) and pass each pair
 * of folders to the recursive CopyAll. A section whose source folder does not exist is skipped
 * without any message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GesFicCom
{
    public partial class frmBackup : Form
    {   
        //propiedades
        public string rootPath { get; set; }
        /// <summary>
        /// Each of these paths is the source folder read when a backup is created and the target
        /// folder written when one is restored.
        /// </summary>
        public string auxTablesPath { get; set; }
        public string workPath { get; set; }
        public string helpPath { get; set; }
        public string listViewPath { get; set; }
        public string printPath { get; set; }
        public string exportPath { get; set; }
        public string validatePath { get; set; }
        /// <summary>
        /// If this equals BACKUP_ACTIONS.CREAR, a backup is created, and any other value restores
        /// one. It is read in Load for the button image and again in Aceptar, so it must be set
        /// before the form is shown.
        /// </summary>
        public object accion { get; set; }

        public frmBackup()
        {
            InitializeComponent();
            // Without this default, a caller that never sets accion would get the restore path.
            accion = BACKUP_ACTIONS.CREAR;
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            // The image only tells the two modes apart; it does not change what Aceptar does.
            if (BACKUP_ACTIONS.CREAR.Equals(accion))
            {
                buttonAceptar.Image = Properties.Resources.upload;
            }
            else
            {
                buttonAceptar.Image = Properties.Resources.download;
            }

        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // Closes without touching any folder.
            this.Close();   
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // The form closes after either method returns, whether the copy finished, the folder
            // dialog was cancelled or an error was shown.
            if (BACKUP_ACTIONS.CREAR.Equals(accion))
            {
                crearCopia();
            }
            else
            {
                restaurarCopia();
            }
            this.Close();
        }

        private void crearCopia()
        {
            // destino is replaced by the selected folder before it is used, so the starting value
            // of rootPath has no effect on where files go.
            string destino = rootPath;


            try
            {
                //Dialogo de seleccion de Fichero
                FolderBrowserDialog dialogo = new FolderBrowserDialog();
                dialogo.Description = "\n SELECCIONE EL DIRECTORIO DESTINO";

                //Ruta por defecto
                string ruta = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ruta = Path.GetDirectoryName(ruta); // devuelve la ruta sin el nombre de archivo

                //Resultado del dialogo
                DialogResult result = dialogo.ShowDialog();
                // Cancelling the dialog returns here with nothing copied, and the caller then
                // closes the form.
                if (result == DialogResult.OK)
                {
                    destino = dialogo.SelectedPath;
                }
                else
                {
                    return;
                }
                // The trailing separator lets each section append a bare folder name, for example
                // D:\Copias becomes D:\Copias\ and then D:\Copias\AuxTables.
                destino += "\\";

                Cursor.Current = Cursors.WaitCursor;
                //copiar tablas auxiliares.
                if (this.checkBoxAuxTables.Checked)
                {
                    // Each section is independent and runs in this fixed order. A missing source
                    // folder skips only its own section.
                    DirectoryInfo dir = new DirectoryInfo(auxTablesPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "AuxTables");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        // CopyAll overwrites files that have the same name and leaves other files
                        // in the target alone, so backing up into an existing backup folder merges
                        // the two.
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de trabajo
                if (this.checkBoxFicheros.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(workPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "Ficheros");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de ayuda
                if (this.checkBoxHelp.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(helpPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "Help");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar catalogos empresas
                if (this.checkBoxListView.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(listViewPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "ListView");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar ficheros de impresion
                if (this.checkBoxPrint.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(printPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "Print");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar ficheros de exportacion
                if (this.checkBoxExport.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(exportPath);
                    DirectoryInfo target = new DirectoryInfo(destino + "Export");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de validacion
                if (this.checkBoxValidate.Checked)
                {
                    // This box is hidden but starts checked, so the user cannot turn this section
                    // off from the form.
                    DirectoryInfo dir = new DirectoryInfo(validatePath);
                    DirectoryInfo target = new DirectoryInfo(destino + "Validate");
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }


                Cursor.Current = Cursors.Default;

                // Display the ending message.
                MessageBox.Show("Proceso Finalizado.","Copia de Seguridad",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // This catches failures from the dialog or from creating target folders. Errors
                // inside CopyAll are reported there and do not reach this catch, so the later
                // sections still run and the completion message still appears.
                MessageBox.Show(ex.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void restaurarCopia()
        {
            string source = string.Empty;
            string destino = rootPath;

            try
            {
                //Dialogo de seleccion de Fichero
                FolderBrowserDialog dialogo = new FolderBrowserDialog();
                dialogo.Description = "\n SELECCIONE EL DIRECTORIO ORIGEN";
                // The source of a restore must already exist, so creating a folder from the dialog
                // is not offered.
                dialogo.ShowNewFolderButton = false;

                //Ruta por defecto
                string ruta = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ruta = Path.GetDirectoryName(ruta); // devuelve la ruta sin el nombre de archivo

                //Resultado del dialogo
                DialogResult result = dialogo.ShowDialog();
                if (result == DialogResult.OK)
                {
                    source = dialogo.SelectedPath;
                }
                else
                {
                    return;
                }
                // Same separator rule as in crearCopia: D:\Copias becomes D:\Copias\ before the
                // subfolder names are appended.
                source += "\\";

                Cursor.Current = Cursors.WaitCursor;
                //copiar tablas auxiliares.
                if (this.checkBoxAuxTables.Checked)
                {
                    // The roles are reversed here: the named subfolder of the chosen folder is the
                    // source, and the configured path is the target. A backup that lacks a
                    // subfolder leaves that part of the installation untouched.
                    DirectoryInfo dir = new DirectoryInfo(source+"AuxTables");
                    DirectoryInfo target = new DirectoryInfo(auxTablesPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        // Files that have the same name as a file in the backup are overwritten.
                        // Files that exist only in the target are kept, so a restore does not
                        // remove data that the backup lacks.
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de trabajo
                if (this.checkBoxFicheros.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(source + "Ficheros");
                    DirectoryInfo target = new DirectoryInfo(workPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de ayuda
                if (this.checkBoxHelp.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(source + "Help");
                    DirectoryInfo target = new DirectoryInfo(helpPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar catalogos empresas
                if (this.checkBoxListView.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(source + "ListView");
                    DirectoryInfo target = new DirectoryInfo(listViewPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar ficheros de impresion
                if (this.checkBoxPrint.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(source + "Print");
                    DirectoryInfo target = new DirectoryInfo(printPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }
                //copiar ficheros de exportacion
                if (this.checkBoxExport.Checked)
                {
                    DirectoryInfo dir = new DirectoryInfo(source + "Export");
                    DirectoryInfo target = new DirectoryInfo(exportPath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }

                //copiar ficheros de Validacion
                if (this.checkBoxValidate.Checked)
                {
                    // As in crearCopia, this hidden box starts checked, so the validation folder
                    // is restored whenever the backup contains one.
                    DirectoryInfo dir = new DirectoryInfo(source + "Validate");
                    DirectoryInfo target = new DirectoryInfo(validatePath);
                    if (dir.Exists)
                    {
                        if (!target.Exists)
                        {
                            Directory.CreateDirectory(target.FullName);
                        }
                        CopyAll(dir, target);
                    }
                }

                Cursor.Current = Cursors.Default;

                // Display the ending message.
                MessageBox.Show("Proceso Finalizado.", "Copia de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies every file of source into target and then repeats this depth-first for each
        /// subdirectory, so the whole tree is reproduced under target.
        /// </summary>
        private static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            try
            {

                // Check if the target directory exists, if not, create it.
                if (Directory.Exists(target.FullName) == false)
                {
                    // This check lets a caller pass a target that does not exist yet. The
                    // top-level callers have already created it, but the method does not rely on
                    // that.
                    Directory.CreateDirectory(target.FullName);
                }

                // Copy each file into it's new directory.
                foreach (FileInfo fi in source.GetFiles())
                {
                    Console.WriteLine(@"Copying {0}\{1}", target.FullName, fi.Name);
                    // The true argument overwrites an existing file of the same name instead of
                    // throwing.
                    fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
                }

                // Copy each subdirectory using recursion.
                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    // CreateSubdirectory also returns a folder that already exists, so a repeat
                    // backup reuses the earlier subfolders instead of failing.
                    DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                    CopyAll(diSourceSubDir, nextTargetSubDir);
                }
            }
            catch (Exception ex)
            {
                // A failure ends only this level. For example, if the second of five files in
                // Help\img fails, the last three files and the subfolders of img are skipped, but
                // the parent call goes on with the other subfolders of Help.
                MessageBox.Show(ex.Message, "Copia de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
