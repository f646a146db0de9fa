/*
 * Checks connecting to a serial port from the Setting tab, using App.Link to put a pseudo-terminal
 * named COM3 or COM7 in the working directory. The first test talks to the tester program, whose
 * identity reply fills the identity labels. The second links the port to cat, which only echoes,
 * and expects the connection to fail.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class PortTests
{
    [Fact]
    public void Search_Open_AndClose_TheTester()
    {
        using (var app = new App())
        {
            app.Link();
            app.Tab(0);
            app.Click("ComPortSearch_bt");
            string entry = app.Get<ListBox>("ComPort_lst").Items.Cast<string>().Single();
            // The list entry is the port name, two spaces, a full-width colon and the path the
            // link points to.
            Assert.Matches(@"^COM3  ： /dev/pts/\d+$", entry);

            app.Open();
            Assert.Equal("STW-9903", app.Get<Label>("Search_StwName_lbl").Text);
            Assert.Equal("TS000123", app.Get<Label>("Search_StwSerial_lbl").Text);
            Assert.Equal("V2.01", app.Get<Label>("Search_StwVer_lbl").Text);
            // The test expects S1 and S2 for the first two scanner labels and blanks for the other
            // two.
            Assert.Equal(new[] { "S1", "S2", "", "" }, Enumerable.Range(1, 4).Select(i => app.Get<Label>("Search_ScanNo" + i + "_lbl").Text));
            Assert.Equal(entry + "  :  STW-9903", app.Get<ListBox>("TestInfoData_lst").Items.Cast<string>().Last().Split('|')[1].Trim());
            Assert.True(app.Get<Button>("ComPort_Close_bt").Enabled);
            Assert.False(app.Get<Button>("ComPortSearch_bt").Enabled);

            app.Click("ComPort_Close_bt");
            // Received collects the lines the tester logs as read, so closing is confirmed when
            // its *RMTOFF command arrives.
            Assert.True(App.Until(() => app.Received.Contains("*RMTOFF"), 5));
            Assert.False(app.Get<Button>("ComPort_Close_bt").Enabled);
            Assert.True(app.Get<Button>("ComPortSearch_bt").Enabled);
            Assert.True(app.Get<Button>("ComPort_Open_bt").Enabled);
            Assert.EndsWith("Close", app.Get<ListBox>("TestInfoData_lst").Items.Cast<string>().Last());
        }
    }

    [Fact]
    public void Open_APortThatDoesNotAnswerAsATester_ReportsNotResponding()
    {
        using (var app = new App())
        {
            // English is chosen so the not-responding text can be matched.
            app.Get<ComboBox>("LanguageSelect_cmb").SelectedIndex = 1;
            app.Link("COM7", "cat");
            var box = app.Answer(DialogResult.OK);
            app.Open("COM7");
            Assert.NotNull(box());
            Assert.EndsWith("STW is not responding. Please re-check the settings of the connection port and baud rate.",
                app.Get<ListBox>("ComErrData_lst").Items.Cast<string>().Last());
            Assert.False(app.Get<Button>("ComPort_Close_bt").Enabled);
            Assert.Equal("", app.Get<Label>("Search_StwName_lbl").Text);
        }
    }
}
