using System;
using System.IO;
using System.Windows.Forms;
using BraneTia.DIS.XMLCreator.Properties;

namespace BraneTia.DIS.XMLCreator
{
    /// <summary>
    /// Klasa za podešavanja konvertorske aplikacije.
    /// </summary>
    internal partial class frmSettings : Form
    {
    #region "Konstruktori i funkcije"

        internal frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Funkcija koja vrši inicijalizaciju prozora sa podešavanjima.
        /// </summary>
        /// <returns>Rezultat učitavanja podešavanja za korisnički interfejs.</returns>
        private bool LoadSettings()
        {
            // Any exception while reading settings becomes a false result instead of propagating
            // to the Load handler.
            try
            {
                Char delimiter;

                //---------------------------------------------------------------------
                // Definisanje razdelnika.
                //---------------------------------------------------------------------
                delimiter = Path.DirectorySeparatorChar;

                //---------------------------------------------------------------------
                // Provera direktorijuma za čitanje izvornih datoteka.
                //
                // Ako nije definisan direktorijum za čitanje izvornih datoteka
                // podrazumevano se definiše direktorijum aktuelnog korisnika sa
                // dodatkom naziva ("Dokumenti" ili "My documents") unutar putanje. 
                // Na ovaj način proizilazi konačni podrazumevani naziv i putanja
                // za direktorijum.
                //
                // Podrazumevani direktorijum za čitanje izvornih datoteka 
                // isti je kao i podrazumevani direktorijum "Dokumenata"
                // aktuelnog korisnika.
                //---------------------------------------------------------------------
                String sourceFolder = Settings.Default.SourcePath;
                // A blank string is never rooted, so the default applies only to a blank value. A
                // non-blank relative path is shown unchanged.
                if (String.IsNullOrWhiteSpace(sourceFolder) & !Path.IsPathRooted(sourceFolder))
                    sourceFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                tbSource.Text = sourceFolder;

                //---------------------------------------------------------------------
                // Provera direktorijuma za premeštanje obrađenih izvornih datoteka.
                //
                // Ako nije definisan direktorijum za premeštanje izvornih datoteka,
                // definiše se podrazumevana putanja premeštanja kao poddirektorijum
                // "Processed" direktorijuma za čitanje izvornih datoteka.
                //
                // Direktorijum za premeštanje mora biti različit od direktorijuma za 
                // čitanje iznornih datoteka.
                //---------------------------------------------------------------------
                String processedFolder = Settings.Default.ProcessedPath;
                if (String.IsNullOrWhiteSpace(processedFolder) & !Path.IsPathRooted(processedFolder))
                {
                    try
                    {
                        // This is built from the source folder resolved above, so that step must
                        // come first. With "C:\Data" this gives "C:\Data\Processed".
                        processedFolder = String.Concat(sourceFolder, delimiter, "Processed");
                    }
                    catch (System.Exception)
                    {
                        // Returning here leaves the output and extension boxes empty.
                        return false;
                    }
                    
                }
                tbProcessed.Text = processedFolder;

                //---------------------------------------------------------------------
                // Provera direktorijuma za kreiranje izlaznih datoteka.
                //
                // Ako nije definisan direktorijum za kreiranje izlaznih datoteka,
                // definiše se podrazumevana putanja kao poddirektorijum "CreatedXML"
                // direktorijuma za čitanje izvornih datoteka.
                //---------------------------------------------------------------------
                String destinationFolder = Settings.Default.DestinationPath;
                if (String.IsNullOrWhiteSpace(destinationFolder) & !Path.IsPathRooted(destinationFolder))
                {
                    try
                    {
                        // The same rule applies as for the processed folder: "C:\Data" gives
                        // "C:\Data\CreatedXML".
                        destinationFolder = String.Concat(sourceFolder, delimiter, "CreatedXML");
                    }
                    catch (System.Exception)
                    {
                        return false;
                    }

                }
                tbDestination.Text = destinationFolder;

                //---------------------------------------------------------------------
                // Provera filter za čitanje izvornih datoteka prema ekstenziji izvornih datoteka.
                //
                // Ako nisu definisane ekstenzije datoteka za obradu postavlja se podrazumevana 
                // ekstenzija "txt". 
                //---------------------------------------------------------------------
                String fileFilter = Settings.Default.FileFilter;
                // The "txt" default is only shown here. It reaches the settings only once the user
                // saves.
                if (!String.IsNullOrWhiteSpace(fileFilter))
                    tbExtension.Text = fileFilter;
                else
                    tbExtension.Text = "txt";
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Funkcija za čuvanje podešavanja u okviru utilitija. Pre čuvanja vrši se validacija unetih podešavanja.
        /// Podešavanja se čuvaju u "user.config" sa putanje specificirane za u opcijama za lokalizacijske postavke.
        /// Operativni sistem "Windows" podrazumevano pamti podešavanja programa pod naslovom fajla "user.config"
        /// (podrugumevana putanja za programska podešavanja je u nastavku):
        /// "C:\Users\<NazivKorisnika>\AppData\Local\<NazivOrganizacije>\<NazivPodešavanja>\<VerzijaPodešavanja>\user.config"
        /// U slučaju Windows XP operativnog sistema podešavanja se čuvaju na sledećoj putanji:
        /// "C:\Documents and Settings\<NazivKorisnika>\Local Settings\Application Data\<NazivOrganizacije>\<NazivPodešavanja>\<VerzijaPodešavanja>\user.config"
        /// </summary>
        /// <returns>Povratna informacija o rezultatova čuvanla podešavanja u postavku utilitija.</returns>
        private bool SaveSettings()
        {
            // Returns true only when Save() has run. Any exception inside is shown in a message
            // box and turned into false.
            try
            {
                String sourceFolder = this.tbSource.Text;
                String processedFolder = this.tbProcessed.Text;
                String destinationFolder = this.tbDestination.Text;
                String fileFilter = this.tbExtension.Text;

                //-------------------------------------------------------------------------------
                // Provera i čuvanja validnog direktorijua za čitanje izvornih datoteka.
                //
                // Ako nije definisan direktorijum za čitanje izvornih datoteka podrazumevano 
                // se definiše direktorijum aktuelnog korisnika za sepraraotom "Documents" 
                // ili "My Documents" u putanji na korisnikovom računaru 
                // ("X:\Users\<KorisničkoIme>\Documents" ili "X.\Documents and Settings\<KorisničkoIme>\My Documents")
                // gde "X" predstavlja ustvari logičku particiju gde se nalazi operativni sistem.
                //
                // Ako je unet direktorijum za čitanje izvornih datoteka vrši se provera da li
                // direktorijum postoji. Direktorijum se fizički kreira na disku 
                // pod aktuelnim korisnikom u slučaju da ne postoji. U slučaju da se
                // direktorijum ne može fizički kreirati ne vrši se čuvanje unetog
                // direktorijuma, ali se nastavlja čuvanje ostalih podešavanja.
                //-------------------------------------------------------------------------------
                if (!String.IsNullOrWhiteSpace(sourceFolder) & Path.IsPathRooted(sourceFolder))
                {
                    try
                    {
                        if (!Directory.Exists(sourceFolder))
                        {
                            Directory.CreateDirectory(sourceFolder);
                        }

                        // The path is assigned only after the directory exists or has been
                        // created. If creation fails, the catch keeps the previously stored value
                        // and the remaining settings are still processed.
                        Settings.Default["SourcePath"] = sourceFolder;
                    }
                    catch (System.Exception)
                    {
                        ;
                    }
                }
                else
                    Settings.Default["SourcePath"] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                // The check and the defaults below use the source folder as stored above: the
                // Personal folder when the text is blank or relative.
                sourceFolder = Settings.Default.SourcePath;


                //-------------------------------------------------------------------------------
                // Provera i čuvanja validnog direktorijua za premeštanje obrađenih izvornih datoteka.
                //
                // Ako nije uneta putanja za premeštanje podrazumevana putanja predstavlja putanju
                // za čitanje izvornih datoteka sa dodatim direktorijumom pod nazivom "Processed".
                //
                // Direktorijum za premeštanje mora biti različit od direktorijuma za čitanje
                // izvornih datoteka; u suprotnom se prijavljuje greška i ništa se ne čuva.
                //
                // Ako je unet direktorijum za premeštanje izvornih datoteka vrši se provera da li
                // direktorijum postoji. Direktorijum se fizički kreira na disku 
                // pod aktuelnim korisnikom.
                //
                // U slučaju da se direktorijuim ne može fizički kreirati ne vrši se čuvanje
                // unetog direktorijum naziva za premeštanje izvornih datoteka, ali se ne prekida
                // čuvanje ostalih validnih direktorijuma za čitanje i ispis, kao i datoteke za
                // obradu.
                //-------------------------------------------------------------------------------
                if (!String.IsNullOrWhiteSpace(processedFolder) & Path.IsPathRooted(processedFolder))
                {
                    // The comparison is on the raw text and ignores only case. "C:\Data" and
                    // "c:\data" are rejected as equal, while "C:\Data" and "C:\Data\" pass as
                    // different. It uses the source folder stored above.
                    if (String.Compare(sourceFolder, processedFolder, true) == 0)
                    {
                        MessageBox.Show(this, "Putanje moraju biti različite!", "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here skips Save(), so nothing reaches user.config. A source
                        // path assigned above still stays changed in Settings.Default in memory,
                        // and its directory may already have been created. The form stays open
                        // because the click handler closes it only on true.
                        return false;
                    }
                    else
                    {
                        try
                        {
                            if (!Directory.Exists(processedFolder))
                            {
                                Directory.CreateDirectory(processedFolder);
                            }

                            // As with the source folder, a failed creation keeps the previous
                            // stored value without stopping the save.
                            Settings.Default["ProcessedPath"] = processedFolder;
                        }
                        catch (System.Exception)
                        {
                            ;
                        }
                    }
                }
                else
                    Settings.Default["ProcessedPath"] = Path.Combine(sourceFolder, "Processed");

                //-------------------------------------------------------------------------------
                // Provera i čuvanja validnog direktorijua za ispis izvornih datoteka.
                //
                // Ako nije unet direktorijum ispis izvornih datoteka podrazumevano 
                // se definiše direktorijum CreatedXML za putanjom za direktorijumom za 
                // čitanje izvornih datoteka. 
                //
                // Ako je unet direktorijum za ispis izvornih datoteka vrši se provera da li
                // direktorijum postoji. Direktorijum se fizički kreira na disku 
                // pod aktuelnim korisnikom u slučaju da ne postoji. U slučaju da se
                // direktorijum ne može fizički kreirati ne vrši se čuvanje unetog
                // direktorijuma, ali se nastavlja čuvanje ostalih podešavanja.
                //-------------------------------------------------------------------------------
                if (!String.IsNullOrWhiteSpace(destinationFolder) & Path.IsPathRooted(destinationFolder))
                {
                    try
                    {
                        if (!Directory.Exists(destinationFolder))
                        {
                            Directory.CreateDirectory(destinationFolder);
                        }

                        Settings.Default["DestinationPath"] = destinationFolder;
                    }
                    catch (System.Exception)
                    {
                        ;
                    }
                }
                else
                    Settings.Default["DestinationPath"] = Path.Combine(sourceFolder, "CreatedXML");

                //---------------------------------------------------------------------
                // Provera i čuvanje validnu ekstenziju datoteka za obradu. 
                //---------------------------------------------------------------------
                if (!String.IsNullOrWhiteSpace(fileFilter))
                    Settings.Default["FileFilter"] = fileFilter;

                //---------------------------------------------------------------------
                // Čuvanje podešavanja u fajlu "user.config" operativnog sistema.
                //---------------------------------------------------------------------

                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Form.ActiveForm is null when the application is not in the foreground, and the
                // message box is then shown without an owner.
                MessageBox.Show(Form.ActiveForm, ex.Message, "Greška pri čuvanju podešavanja!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

    #endregion

    #region "Događaji"

        /// <summary>
        /// All three buttons share one dialog, so it opens at the folder chosen last, whichever box
        /// that went to.
        /// </summary>
        private void buttonSource_Click(object sender, EventArgs e)
        {
            if (this.fbd.ShowDialog(this) == DialogResult.OK)
                this.tbSource.Text = this.fbd.SelectedPath;
        }

        private void buttonProcessed_Click(object sender, EventArgs e)
        {
            if (this.fbd.ShowDialog(this) == DialogResult.OK)
                this.tbProcessed.Text = this.fbd.SelectedPath;
        }

        private void buttonDestination_Click(object sender, EventArgs e)
        {
            if (this.fbd.ShowDialog(this) == DialogResult.OK)
                this.tbDestination.Text = this.fbd.SelectedPath;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (this.SaveSettings())
                this.Close();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // The result is ignored, so after a failed load the window still opens with whichever
            // fields were filled.
            LoadSettings();
            this.lbVersion.Text = "Verzija: " + System.Windows.Forms.Application.ProductVersion;
            // Brings the window to the front once it is filled.
            this.Activate();
        }
        
    #endregion

    }
}
