/*
 * Exercises the settings window through its buttons and text boxes, checking both what it shows
 * and what it saves. The constructor wipes the temporary root and reloads Settings.Default, so
 * each test starts with no stored values and no work folders. Open shows a fresh form and Click
 * presses a named button. ClickAndAnswer is for buttons that open a modal window, because such a
 * click does not return until that window closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraneTia.DIS.XMLCreator;
using BraneTia.DIS.XMLCreator.Properties;
using Xunit;

/// <summary>
/// Drives the settings window as the start creates it, with the real Settings.Default. Mono keeps
/// user.config under XDG_DATA_HOME, which is pointed at a folder of the tests' own, so the settings
/// of whoever runs them are neither read nor changed.
/// </summary>
public class FrmSettingsTests
{
    /// <summary>
    /// Store receives user.config through XDG_DATA_HOME. Work holds the folders that the tests type
    /// or choose.
    /// </summary>
    static readonly String Root = Path.Combine(Path.GetTempPath(), "XMLCreator.Tests");
    static readonly String Store = Path.Combine(Root, "settings");
    static readonly String Work = Path.Combine(Root, "work");
    /// <summary>
    /// Expected base of the default paths, such as Personal/Processed.
    /// </summary>
    static readonly String Personal;

    /// <summary>
    /// Runs before the first instance constructor, so the variable is set before Settings.Default
    /// is first reloaded.
    /// </summary>
    static FrmSettingsTests()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Store);
        Personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }

    public FrmSettingsTests()
    {
        // Removing the whole root deletes any user.config that an earlier test saved.
        if (Directory.Exists(Root))
            Directory.Delete(Root, true);
        Directory.CreateDirectory(Work);
        // Drops values held in memory from an earlier test, so the settings match the now empty
        // store.
        Settings.Default.Reload();
    }

    static frmSettings Open()
    {
        frmSettings form = new frmSettings();
        // Showing the form and pumping pending messages lets whatever the form does on showing run
        // before the caller reads its controls.
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Looks the button up by name among the form's direct controls only.
    /// </summary>
    static void Click(Form form, String button)
    {
        ((Button)form.Controls[button]).PerformClick();
    }

    /// <summary>
    /// Clicks the button and, from a timer, answers the modal window that it opens with that
    /// window's OK button, after handing the window to <paramref name="onOpen"/>.
    /// </summary>
    static void ClickAndAnswer(Form form, String button, Action<Form> onOpen)
    {
        // The timer ticks inside the modal window's own message loop, checking every 100 ms
        // whether the window has appeared yet.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                // Takes any open form other than the settings window, so only one modal window may
                // be open.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                    return;
                // Stopped before answering so that later ticks don't answer again.
                timer.Stop();
                onOpen(dialog);
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            // Must come after Start, since this call blocks until the modal window is closed.
            Click(form, button);
        }
    }

    [Fact]
    public void OpeningShowsDefaultsOnAnEmptyStoreAndElseTheStoredValues()
    {
        using (frmSettings form = Open())
        {
            Assert.Equal(Personal, form.tbSource.Text);
            Assert.Equal(Path.Combine(Personal, "Processed"), form.tbProcessed.Text);
            Assert.Equal(Path.Combine(Personal, "CreatedXML"), form.tbDestination.Text);
            Assert.Equal("txt", form.tbExtension.Text);
            Assert.Equal("Verzija: " + Application.ProductVersion, form.Controls["lbVersion"].Text);
        }

        Settings.Default.SourcePath = Path.Combine(Work, "in");
        Settings.Default.ProcessedPath = Path.Combine(Work, "done");
        Settings.Default.DestinationPath = Path.Combine(Work, "xml");
        Settings.Default.FileFilter = "csv";
        // Save writes user.config under Store, and Reload reads it back, so the second form sees
        // stored values rather than ones left in memory.
        Settings.Default.Save();
        Settings.Default.Reload();
        using (frmSettings form = Open())
        {
            Assert.Equal(Path.Combine(Work, "in"), form.tbSource.Text);
            Assert.Equal(Path.Combine(Work, "done"), form.tbProcessed.Text);
            Assert.Equal(Path.Combine(Work, "xml"), form.tbDestination.Text);
            Assert.Equal("csv", form.tbExtension.Text);
        }
    }

    [Fact]
    public void EachChoiceButtonPutsTheChosenFolderIntoItsOwnBox()
    {
        using (frmSettings form = Open())
        {
            // The private dialog is preset with a path, so pressing its OK button returns that
            // folder.
            FolderBrowserDialog fbd = (FolderBrowserDialog)typeof(frmSettings)
                .GetField("fbd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            foreach (Tuple<String, TextBox> choice in new[] {
                Tuple.Create("buttonSource", form.tbSource),
                Tuple.Create("buttonProcessed", form.tbProcessed),
                Tuple.Create("buttonDestination", form.tbDestination) })
            {
                // The folder is created first and its full path used, so the expected text is
                // absolute.
                String chosen = Directory.CreateDirectory(Path.Combine(Work, choice.Item1)).FullName;
                fbd.SelectedPath = chosen;
                ClickAndAnswer(form, choice.Item1, dialog => { });
                Assert.Equal(chosen, choice.Item2.Text);
            }
        }
    }

    [Fact]
    public void SavingCreatesTheTypedFoldersOrStoresTheDefaultsAndCloses()
    {
        // Not wrapped in using, because saving is expected to dispose the form.
        frmSettings form = Open();
        form.tbSource.Text = Path.Combine(Work, "in");
        form.tbProcessed.Text = Path.Combine(Work, "done");
        form.tbDestination.Text = Path.Combine(Work, "xml");
        form.tbExtension.Text = "csv";
        Click(form, "buttonSave");

        Assert.True(form.IsDisposed);
        Assert.True(Directory.Exists(Path.Combine(Work, "in")));
        Assert.True(Directory.Exists(Path.Combine(Work, "done")));
        Assert.True(Directory.Exists(Path.Combine(Work, "xml")));
        Settings.Default.Reload();
        Assert.Equal(Path.Combine(Work, "in"), Settings.Default.SourcePath);
        Assert.Equal(Path.Combine(Work, "done"), Settings.Default.ProcessedPath);
        Assert.Equal(Path.Combine(Work, "xml"), Settings.Default.DestinationPath);
        Assert.Equal("csv", Settings.Default.FileFilter);

        form = Open();
        // Empty boxes make saving store the defaults under Personal.
        form.tbSource.Text = form.tbProcessed.Text = form.tbDestination.Text = "";
        Click(form, "buttonSave");

        Settings.Default.Reload();
        Assert.Equal(Personal, Settings.Default.SourcePath);
        Assert.Equal(Path.Combine(Personal, "Processed"), Settings.Default.ProcessedPath);
        Assert.Equal(Path.Combine(Personal, "CreatedXML"), Settings.Default.DestinationPath);
    }

    [Fact]
    public void SavingIsRefusedWhenTheProcessedFolderIsTheSourceFolder()
    {
        using (frmSettings form = Open())
        {
            form.tbSource.Text = Path.Combine(Work, "in");
            // The paths differ only in letter case and must still count as the same folder.
            form.tbProcessed.Text = Path.Combine(Work, "IN");
            String shown = null;
            // The text of the message box is a private field of Mono's MessageBoxForm.
            ClickAndAnswer(form, "buttonSave", dialog => shown = (String)dialog.GetType()
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));

            Assert.Equal("Putanje moraju biti različite!", shown);
            // No user.config under Store shows that nothing was saved.
            Assert.False(Directory.Exists(Store) && Directory.GetFiles(Store, "user.config", SearchOption.AllDirectories).Any());
            // A refused save leaves the window open.
            Assert.True(form.Visible);
        }
    }
}
