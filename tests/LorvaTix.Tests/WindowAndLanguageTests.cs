/*
 * Exercises the main window's Windows and Language menus and the About dialog on the UI thread
 * through TestHost, which opens FormMain, reads private fields by name and answers dialogs. The
 * window test starts without a saved dock layout, changes panels, exits through the Yes-answered
 * prompt so the layout is written, then reopens to check it is restored. The language test cancels
 * the restart prompt, then stores English and repeats the startup steps to check English captions
 * in several forms. Each test restores the layout file, language, UI culture or connection in
 * finally blocks, because these outlive a single test.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using LorvaTix.BaseClass;
using LorvaTix.BaseClass.ToolClass;
using LorvaTix.Globalization;
using LorvaTix.GlossQC;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>The Windows menu and dock layout, the language switch, About.</summary>
    public class WindowAndLanguageTests
    {
        /// <summary>
        /// Gets the one check item among the links of the named BarSubItem field; Single throws
        /// when no entry or more than one matches, so a missing or duplicated menu entry fails the
        /// test.
        /// </summary>
        static BarCheckItem MenuItem(FormMain form, string menu, Func<BarCheckItem, bool> match)
        {
            return TestHost.Field<BarSubItem>(form, menu).LinksPersistInfo.Select(l => l.Item).OfType<BarCheckItem>().Single(match);
        }

        /// <summary>
        /// Searches the whole control tree, since searchAllChildren is true, and requires exactly
        /// one control with that name.
        /// </summary>
        static string Text(Form form, string control)
        {
            return form.Controls.Find(control, true).Single().Text;
        }

        /// <summary>Closes the main window as the user does (exit prompt answered Yes).</summary>
        static void Exit(FormMain form)
        {
            // Yes is set only for this Close and reset to OK in finally even if Close throws, so
            // later dialogs get the default answer; IsDisposed then proves the exit was not
            // cancelled.
            TestHost.Answer = DialogResult.Yes;
            try { form.Close(); }
            finally { TestHost.Answer = DialogResult.OK; }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WindowsMenu_ShowsHidesPanels_CloseButtonUnchecks_LayoutKeptAcrossStarts()
        {
            TestHost.Ui(() =>
            {
                // With no layout file the window starts from its built-in layout, where both
                // panels are expected to be checked.
                File.Delete(GlobalSettings.QcDockInfo.XmlLayout);
                var form = TestHost.OpenMain();
                try
                {
                    var curve = TestHost.Field<DockPanel>(form, "dockPanelGlossCurve");
                    var standards = TestHost.Field<DockPanel>(form, "dockPanelStandData");
                    var curveItem = MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsGlossCurve");
                    var standardsItem = MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsTargetList");
                    Assert.True(curveItem.Checked && standardsItem.Checked);

                    curveItem.Checked = false;
                    Assert.Equal(DockVisibility.Hidden, curve.Visibility);
                    curveItem.Checked = true;
                    Assert.Equal(DockVisibility.Visible, curve.Visibility);

                    // Closing the panel itself tests the panel-to-menu direction of the syncing,
                    // which the toggles above do not.
                    standards.Close(); // the panel's own close button
                    Assert.False(standardsItem.Checked);
                    curveItem.Checked = false;
                    // A width is checked after the restart to show that sizes come back along with
                    // visibility.
                    TestHost.Field<DockPanel>(form, "dockPanelProjectInformation").Width = 333;
                    Exit(form);
                    Assert.True(File.Exists(GlobalSettings.QcDockInfo.XmlLayout));

                    form = TestHost.OpenMain();
                    Assert.Equal(DockVisibility.Hidden, TestHost.Field<DockPanel>(form, "dockPanelGlossCurve").Visibility);
                    Assert.Equal(DockVisibility.Hidden, TestHost.Field<DockPanel>(form, "dockPanelStandData").Visibility);
                    Assert.Equal(333, TestHost.Field<DockPanel>(form, "dockPanelProjectInformation").Width);
                    Assert.False(MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsGlossCurve").Checked);
                    Assert.True(MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsProjectInfo").Checked);
                    // Checking the item in the restored window must show the panel again, so menu
                    // wiring still works after the layout is loaded.
                    MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsTargetList").Checked = true;
                    Assert.Equal(DockVisibility.Visible, TestHost.Field<DockPanel>(form, "dockPanelStandData").Visibility);
                }
                finally
                {
                    form.Dispose();
                    // Deleting the layout again lets later tests start from the built-in layout.
                    File.Delete(GlobalSettings.QcDockInfo.XmlLayout);
                }
            });
        }

        [Fact]
        public void LanguageMenu_CancelKeepsLanguage_SavedEnglishStartsInEnglish()
        {
            TestHost.Ui(() =>
            {
                // The UI culture is saved so the finally block can put it back after the English
                // start.
                var culture = Thread.CurrentThread.CurrentUICulture;
                var form = TestHost.OpenMain();
                try
                {
                    // Each language item carries its EnumLanguage in Tag; English starts unchecked
                    // because the saved language is Chinese.
                    var english = MenuItem(form, "MenuLanguage", i => (EnumLanguage)i.Tag == EnumLanguage.English);
                    Assert.False(english.Checked);
                    int prompts = 0; // "switching restarts the program": Cancel, asked once
                    TestHost.On("System.Windows.Forms.MessageBox+MessageBoxForm", f =>
                    {
                        prompts++;
                        // The & is stripped because a mnemonic may be part of the button text.
                        f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Cancel").PerformClick();
                        return false;
                    });
                    english.Checked = true;
                    // Exactly one prompt is expected, and after Cancel the saved language must
                    // still be Chinese.
                    Assert.Equal(1, prompts);
                    Assert.Equal(EnumLanguage.Chinese, GlobalSettings.ApplySetting.Language);
                    form.Dispose();

                    // OK saves the language (Program's UpdateDefaultLanguage) and starts the program again: Program.Main's start.
                    SetLanguage(EnumLanguage.English);
                    // Reloading reads the language just stored, and SetLang runs before the form
                    // is built so its captions are created in that language.
                    GlobalSettings.LoadSettings();
                    FormMultiLanguage.SetLang(GlobalLanguage.DefaultLanguage, null);
                    form = TestHost.OpenMain();
                    Assert.Equal("File", TestHost.Field<BarSubItem>(form, "MenuFile").Caption);
                    Assert.Equal("Help", TestHost.Field<BarSubItem>(form, "MenuHelper").Caption);
                    Assert.Equal("Project info", MenuItem(form, "MenuWindows", i => i.Name == "MenuWindowsProjectInfo").Caption);
                    // Only the prefix is compared, as the rest of the status caption depends on
                    // the connection.
                    Assert.StartsWith("Instrument ", TestHost.Field<BarStaticItem>(form, "StatusDeviceConnection").Caption);

                    // Each dialog is shown before reading, and its texts are found by control
                    // name.
                    var setting = new FormSetting(0, null);
                    setting.Show();
                    Assert.Equal("Settings", setting.Text);
                    Assert.Equal("Save and close", Text(setting, "btnComfirm"));
                    setting.Dispose();
                    var connection = new DeviceConnctionForm();
                    connection.Show();
                    Assert.Equal("Instrument connection", connection.Text);
                    Assert.Equal("Connect", Text(connection, "btnUSBConnect"));
                    connection.Dispose();
                    var about = new AboutForm();
                    about.Show();
                    Assert.Equal("About", about.Text);
                    Assert.Equal("OK", Text(about, "btnOK"));
                    Assert.StartsWith("Version: ", Text(about, "labVersion"));
                    about.Dispose();
                }
                finally
                {
                    form.Dispose();
                    // Chinese is stored and reloaded so later tests see the default language.
                    SetLanguage(EnumLanguage.Chinese);
                    GlobalSettings.LoadSettings();
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
            });
        }

        static void SetLanguage(EnumLanguage language)
        {
            // The changed object is assigned back through the ApplySetting setter rather than only
            // being changed in place.
            var setting = GlobalSettings.ApplySetting;
            setting.Language = language;
            GlobalSettings.ApplySetting = setting;
        }

        /// <summary>Reads the texts of the About dialog while it is shown (before the dialog answerer closes it).</summary>
        static string ShowAbout(FormMain form)
        {
            string texts = null;
            // The handler runs when an AboutForm appears while the click handler is invoked by
            // name with null sender and arguments; only the dialog's top-level controls are
            // joined, one per line.
            TestHost.Drive<AboutForm>(about =>
            {
                texts = string.Join("\n", about.Controls.Cast<Control>().Select(c => c.Text));
                about.Close();
                return true;
            }, () => TestHost.Call(form, "MenuHelperAbout_ItemClick", null, null));
            // Fails if texts is still null, meaning the dialog never appeared.
            Assert.IsType<string>(texts);
            return texts;
        }

        [Fact]
        public void About_ShowsVersionAndMeter_OrNotConnected()
        {
            TestHost.Ui(() =>
            {
                // Connecting first makes About list the meter's model, serial number and port; the
                // expected texts are Chinese because that is the default language.
                TestHost.Connect();
                var form = TestHost.OpenMain();
                try
                {
                    string texts = ShowAbout(form);
                    Assert.Contains("LorvaTix GlossQC", texts);
                    Assert.Contains("版本: 1.0.0", texts);
                    Assert.Contains("型号: GM-3", texts);
                    Assert.Contains("序列号: GM0000001", texts);
                    Assert.Contains("串口名称: /dev/ttyS0", texts);

                    DeviceConnectionHelper.CloseConnect();
                    // Waits because the disconnect is not seen at once.
                    TestHost.WaitFor(() => !GlobalSettings.DeviceConnection.IsConnected);
                    texts = ShowAbout(form);
                    Assert.Contains("仪器未连接", texts);
                    Assert.DoesNotContain("GM0000001", texts);
                }
                finally
                {
                    form.Dispose();
                    // Reconnects so later tests find the instrument connected.
                    TestHost.Connect();
                }
            });
        }
    }
}
