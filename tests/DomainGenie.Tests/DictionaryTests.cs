/*
 * Drives the main window's Dictionary and Whois tabs through their named controls. The tests cover
 * loading the English dictionary, picking random words, clearing lists, coping with a locked or
 * missing dictionary file, and sending checked words to the Whois list as cleaned domains. Each
 * test opens a shown main window through ShowMainWithEnglish, which selects index 8 in ddDict and
 * clicks BTN_Dictionary before any assertion runs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DomainGenie.WinGui.Controls;
using DomainGenie.WinGui.Forms;
using Xunit;

namespace DomainGenie.Tests
{
    public class DictionaryTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single fails the test when the name matches no control, or several controls,
            // anywhere below parent.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static WinGUIMain ShowMainWithEnglish()
        {
            WinGUIMain main = new WinGUIMain();
            // The form is shown and its message queue pumped so the controls exist before their
            // values are set.
            main.Show();
            Application.DoEvents();
            Find<ComboBox>(main, "ddDict").SelectedIndex = 8; // english
            Find<Button>(main, "BTN_Dictionary").PerformClick();
            return main;
        }

        [Fact]
        public void LoadsDictionaryPicksRandomWordsAndClears()
        {
            using (WinGUIMain main = ShowMainWithEnglish())
            {
                ListView words = Find<ListView>(main, "listViewWords");
                Assert.Equal("20  words loaded...", Find<TextBox>(main, "txtInfo").Text);
                Assert.Equal(20, words.VirtualListSize);
                Assert.Equal("home", words.Items[0].Text);

                ListView random = Find<ListView>(main, "listViewRandom");
                // A click may add no random word, so up to 20 clicks are tried before the test
                // requires at least one item.
                for (int i = 0; i < 20 && random.Items.Count == 0; i++)
                {
                    Find<Button>(main, "BTN_AddRandom").PerformClick();
                }
                Assert.NotEmpty(random.Items);
                Assert.All(random.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));

                Find<Button>(main, "BTN_RandomClear").PerformClick();
                Assert.Empty(random.Items);

                // An item added by hand checks that BTN_DictClear also empties the random list,
                // not only the word list and the info box.
                random.Items.Add("sky");
                Find<Button>(main, "BTN_DictClear").PerformClick();
                Assert.Empty(random.Items);
                Assert.Equal(0, words.VirtualListSize);
                Assert.Equal("", Find<TextBox>(main, "txtInfo").Text);
            }
        }

        [Fact]
        public void ReadsDictionariesHeldOpenByAReaderAndLoadsNothingForAMissingOne()
        {
            string dict = Path.Combine(Path.GetDirectoryName(typeof(DictionaryControl).Assembly.Location), "dict");
            string zulu = Path.Combine(dict, "zulu.txt");
            // Moving zulu.txt away makes that dictionary missing; the finally block moves it back
            // even if an assertion fails.
            File.Move(zulu, zulu + ".away");
            try
            {
                // A reader that lets others only read refuses write access, as a read-only install does.
                using (new FileStream(Path.Combine(dict, "english.txt"), FileMode.Open, FileAccess.Read, FileShare.Read))
                using (WinGUIMain main = ShowMainWithEnglish())
                {
                    Assert.Equal("20  words loaded...", Find<TextBox>(main, "txtInfo").Text);
                    Find<ComboBox>(main, "ddDict").SelectedIndex = 25; // zulu, whose file is gone
                    Find<Button>(main, "BTN_Dictionary").PerformClick();
                    Assert.Equal(0, Find<ListView>(main, "listViewWords").VirtualListSize);
                }
            }
            finally
            {
                File.Move(zulu + ".away", zulu);
            }
        }

        [Fact]
        public void AddsCleanedUniqueDomainsToTheWhoisList()
        {
            using (WinGUIMain main = ShowMainWithEnglish())
            {
                // isAuthorized is set directly so the add buttons that follow run in the licensed
                // state.
                Find<DictionaryControl>(main, "DictionaryControl").isAuthorized = true;
                ListView words = Find<ListView>(main, "listViewWords");
                words.Items[1].Checked = true; // water
                Find<Button>(main, "BTN_Dict_AddWord").PerformClick();

                ListView random = Find<ListView>(main, "listViewRandom");
                foreach (string word in new[] { "http://www.Example.com/path", "sunrise", "water", "a.b" })
                {
                    random.Items.Add(word).Checked = true;
                }
                random.Items.Add("unchecked");
                Find<Button>(main, "BTN_Dict_AddRandom").PerformClick();

                ListView domains = Find<WhoisControl>(main, "WhoisControl").CurrentDomListView;
                // Expected cleaning: the URL loses its scheme, www and path and is lower-cased to
                // example.com. Plain words get .com. Water, already added, is not repeated. a.b
                // and the unchecked item are left out.
                Assert.Equal(new[] { "water.com", "example.com", "sunrise.com" }, domains.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
                Assert.Equal(new[] { "0", "1", "2" }, domains.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal(new[] { "0", "water.com", "", "", "Unknown", "default", "Unknown" }, domains.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
            }
        }
    }
}
