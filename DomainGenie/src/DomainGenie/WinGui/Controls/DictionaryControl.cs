/*
 * Lets the user load a word list from the "dict" folder next to the assembly, pick words from it,
 * and send them as domain names to a WhoisControl in a sibling tab page. On Load,
 * DictionaryControl_Load lists the .txt files and counts their non-empty lines into _listDict.
 * DictionaryControl_ReadAuthorization then copies the licence flag from the host form.
 * build_dictionary reads the selected file into wordItems, which SetupListview serves to
 * listViewWords in virtual mode. Random picks go into listViewRandom. Every add path ends in
 * AddToDomains, which normalises the word into a host name and appends a row to the WhoisControl's
 * list unless it is a duplicate or too short.
 */
using CustomControls;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace DomainGenie.WinGui.Controls
{
    /// <summary>
    /// Holds the word list view, the random pick list and the dictionary dropdown; the word list
    /// view's state depends on wordItems.
    /// </summary>
    public class DictionaryControl : UserControl
    {
        /// <summary>
        /// Copied from the host form on Load and checked by each add-to-domains handler;
        /// Browsable(false) keeps it out of the designer property grid.
        /// </summary>
        [Description("Event fires when the Thumb moves")]
        [Category("Behavior")]
        [Browsable(false)]
        public bool isAuthorized;

        /// <summary>
        /// Backing store for the virtual list; its length is the VirtualListSize, and the clear
        /// paths replace it with a one-slot array so the Checked flags on the old items are
        /// dropped.
        /// </summary>
        private ListViewItem[] wordItems;

        private IContainer components;
        private RoundButton BTN_AddRandom;
        private RoundButton BTN_Dict_AddWord;
        private RoundButton BTN_Dictionary;
        private RoundButton BTN_Dict_AddRandom;
        private RoundButton BTN_RandomClear;
        private RoundButton BTN_AddWordThatStartWith;
        private RoundButton BTN_DictClear;
        private ComboBox ddDict;
        private ListView listViewRandom;
        private ListView listViewWords;
        private RoundCornerTextBox txtStartWith;
        private RoundCornerTextBox txtInfo;
        private ColumnHeader Word;
        private GradientPanel gradientPanel6;

        private string installDirectory = string.Empty;
        /// <summary>
        /// Keys are two-element arrays of [dropdown position, non-empty line count]; arrays compare
        /// by reference, so build_dictionary scans the keys instead of looking one up by value.
        /// </summary>
        private Dictionary<int[], string> _listDict = new Dictionary<int[], string>();

        public DictionaryControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.BackColor = AppColors.LightGray;

            // InitializeComponent has already attached DictionaryControl_Load, so the file scan
            // runs before this authorization read.
            Load += DictionaryControl_ReadAuthorization;

            BTN_Dictionary.Click += BTN_Dictionary_Click;
            BTN_Dict_AddWord.Click += BTN_Dict_AddWord_Click;
            BTN_DictClear.Click += BTN_DictClear_Click;
            BTN_RandomClear.Click += BTN_RandomClear_Click;
            BTN_AddRandom.Click += BTN_AddRandom_Click;
            BTN_Dict_AddRandom.Click += BTN_Dict_AddRandom_Click;
            BTN_AddWordThatStartWith.Click += BTN_AddWordThatStartWith_Click;
        }




        /// <summary>
        /// The control must sit on a WinGUIMain form; anywhere else it shows a message and closes
        /// the application.
        /// </summary>
        private void DictionaryControl_ReadAuthorization(object sender, EventArgs e)
        {
            if (FindForm() is Forms.WinGUIMain parent)
            {
                isAuthorized = parent.IsAuthorized;
            }
            else
            {
                MessageBox.Show("Please contact tech support!");
                Application.Exit();

            }

        }

        /// <summary>
        /// Checks the direct parent and then the grandparent, because the control usually sits in a
        /// TabPage whose parent is the tab control. Only the direct children of each tab page are
        /// searched, and the first WhoisControl found is returned.
        /// </summary>
        private WhoisControl GetWhoisControl()
        {
            // Retrieve the parent TabControlEx container
            TabControlEx tabControl = Parent as TabControlEx;

            // If the direct parent is not TabControlEx, check the parent's parent
            if (tabControl == null)
            {
                tabControl = Parent?.Parent as TabControlEx;
            }

            if (tabControl != null)
            {
                // Iterate through TabPages to find WhoisControl
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    var whoisControl = tabPage.Controls.OfType<WhoisControl>().FirstOrDefault();
                    if (whoisControl != null)
                    {
                        return whoisControl; // Found the WhoisControl
                    }
                }
            }

            return null; // Not found
        }





        // BUTTONS CODE -------

        private void BTN_Dictionary_Click(object sender, EventArgs e)
        {

            build_dictionary();

        }
        private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // In virtual mode every index below VirtualListSize is requested here. VirtualListSize
            // is set to wordItems.Length, so each slot must hold an item.
            e.Item = wordItems[e.ItemIndex];
        }

        private void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// With OwnerDraw and virtual mode the control toggles checkboxes itself. A click within 16
        /// pixels of the row's left edge flips Checked on the wordItems entry and repaints only
        /// that row.
        /// </summary>
        private void listView_MouseClick(object sender, MouseEventArgs e)
        {
            var lv = (ListView)sender;
            var item = lv.GetItemAt(e.X, e.Y);
            if (item == null) return;

            // Example: with the row's left edge at 0, a click at X=10 toggles the check but a
            // click at X=20 does not.
            if (e.X < item.Bounds.Left + 16)
            {
                item.Checked = !item.Checked;
                lv.Invalidate(item.Bounds);
            }
        }

        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var lv = (ListView)sender;
            var item = lv.GetItemAt(e.X, e.Y);
            if (item == null) return;


            lv.Invalidate(item.Bounds);
        }

        /// <summary>
        /// Runs once on Load; the line counts it stores let build_dictionary size wordItems exactly
        /// without reading the file twice.
        /// </summary>
        private void DictionaryControl_Load(object sender, EventArgs e)
        {
            var location = Assembly.GetExecutingAssembly().Location;
            installDirectory = Path.GetDirectoryName(location);

            ddDict.SelectedIndex = 0;

            _listDict = new Dictionary<int[], string>();
            var count = 0;


            var directory = new System.IO.DirectoryInfo(installDirectory + "\\dict");
            // Ordinal ordering gives each file a fixed position, so uppercase names sort before
            // lowercase ones; for example "Zulu.txt" comes before "afrikaans.txt".
            FileInfo[] dictionaryFiles = directory.GetFiles("*.txt").OrderBy(file => file.Name, StringComparer.Ordinal).ToArray();
            count = 1;
            // Index 0 is matched with the "-- Select Dictionary --" entry. Files then get 1, 2,
            // ... in name order, so the dropdown index picks the file at that position and the
            // dropdown text is never compared.
            _listDict.Add(new[] { 0, 0 }, "");

            foreach (FileInfo file in dictionaryFiles)
            {
                var wordcount = 0;
                using (StreamReader r = new StreamReader(new FileStream(file.FullName, FileMode.Open, FileAccess.Read), Encoding.UTF8))
                {
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        // This must use the same rule build_dictionary uses to skip lines; a
                        // whitespace-only line is counted here and later loaded as an empty word
                        // after TrimEnd.
                        if (line.Length > 0)
                        {
                            wordcount++;
                        }
                    }
                }

                // Replace removes every ".txt" in the name, not only the extension.
                var filename = file.Name.Replace(".txt", "");
                _listDict.Add(new[] { count, wordcount }, filename);
                count++;
            }

        }

        /// <summary>
        /// Walks the word list and copies words at randomly spaced rows into listViewRandom,
        /// checked and with image index 1. Example: with 10 words, a first draw of 3 picks row 4; a
        /// next draw of 5 raises the threshold to 8, so row 9 is picked next. A draw of 0 picks the
        /// very next row.
        /// </summary>
        private void BTN_AddRandom_Click(object sender, EventArgs e)
        {
            if (listViewWords.VirtualListSize < 1)
            {
                MessageBox.Show("You must first load a dictionary of word list!");
                return;
            }

            // Create a random number
            var rand = new Random();
            var randomResult = 0;

            // Get the random number based on the word count:            
            randomResult = rand.Next(listViewWords.VirtualListSize);

            var count = 0;
            // Get the listView word of that random row
            for (var i = 0; i < listViewWords.VirtualListSize; i++)
            {
                // Get the word based on the random row:
                if (count > randomResult)
                {
                    listViewRandom.Items.Add(listViewWords.Items[i].SubItems[0].Text, 1).Checked = true;
                    randomResult += rand.Next(listViewWords.VirtualListSize);
                }
                count++;

            }

            return;
        }

        /// <summary>
        /// Resets both lists and then stops early if the placeholder entry is selected. The file
        /// name and line count come from the _listDict key whose first element equals the dropdown
        /// index. A missing file returns with "loading..." still shown.
        /// </summary>
        private void build_dictionary()
        {
            txtInfo.Text = "loading...";

            listViewWords.VirtualMode = false;
            wordItems = new ListViewItem[1];
            listViewWords.VirtualListSize = 0;
            listViewRandom.Items.Clear();


            if (ddDict.SelectedIndex < 1) { return; }

            if (listViewWords != null)
            {
                if (listViewWords.VirtualListSize > 0)
                {
                    listViewWords.Items.Clear();
                }
            }


            var wordcount = 0;

            var name = "";

            // name is taken only from the key whose index matches the dropdown, so it stays empty
            // when no file has that index.
            foreach (int[] key in _listDict.Keys)
            {
                name = string.Empty;
                wordcount = 0;

                if (key[0] == ddDict.SelectedIndex)
                {
                    _listDict.TryGetValue(key, out name);
                    wordcount = key[1];
                    break;
                }
            }

            var fileExists = false;

            // Dictionary file selected is in the appl root dict folder:
            var domainfile = installDirectory + @"\dict\" + name + ".txt";

            if (System.IO.File.Exists(domainfile))
            {
                fileExists = true;
            }
            else
            {
                return;
            }

            var domain = string.Empty;

            // Sized from the count taken at Load, which holds only while the file has not changed
            // since then.
            wordItems = new ListViewItem[wordcount];
            var count = 0;



            try
            {
                // Create an instance of StreamReader to read from a file.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(domainfile))
                {

                    //Read until the end of the file.


                    while (sr.Peek() != -1)
                    {
                        // Read and display lines from the file until the end of
                        // the file is reached.
                        var line = sr.ReadLine();
                        if (line.Length == 0)
                        {
                            continue;
                        }
                        // TrimEnd also strips a trailing carriage return or spaces, so the list
                        // shows bare words.
                        domain = line.TrimEnd();

                        wordItems[count] = new ListViewItem(domain);
                        count++;
                    }
                    sr.Close();
                }

            }
            catch (IOException e)
            {
                Console.WriteLine(e.Message);
                txtInfo.Text = e.Message;
                return;
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine(e.Message);
                return;
            }

           


            // The "0,0" pattern groups thousands and pads to two digits: 12345 shows as "12,345"
            // and 5 as "05".
            txtInfo.Text = string.Format("{0:0,0}  words loaded...", count);
            SetupListview(fileExists);
        }

        /// <summary>
        /// Each handler is removed before it is added, so loading a dictionary several times keeps
        /// one subscription per event. VirtualListSize is set from wordItems before virtual mode is
        /// switched on.
        /// </summary>
        private void SetupListview(bool blnVirtual)
        {
            blnVirtual = true;
            listViewWords.VirtualMode = false;
            listViewWords.View = View.Details;
            listViewWords.CheckBoxes = true;

            if (blnVirtual)
            {
                listViewWords.RetrieveVirtualItem -= listView_RetrieveVirtualItem;
                listViewWords.RetrieveVirtualItem += listView_RetrieveVirtualItem;
                listViewWords.VirtualListSize = wordItems.Length;
                listViewWords.VirtualMode = true;
                // listView_DrawItem sets DrawDefault, so the system still paints each row.
                listViewWords.OwnerDraw = true; // Support for Checkbox and Hover
                listViewWords.DrawItem -= listView_DrawItem;
                listViewWords.DrawItem += listView_DrawItem;
                listViewWords.MouseClick -= listView_MouseClick;
                listViewWords.MouseClick += listView_MouseClick;
                listViewWords.MouseDoubleClick -= listView_MouseDoubleClick;
                listViewWords.MouseDoubleClick += listView_MouseDoubleClick;
            }
            else
            {
                listViewWords.Items.AddRange(wordItems);
            }
        }







        private void delete_item()
        {
            foreach (ListViewItem item in listViewWords.SelectedItems)
                listViewWords.Items.Remove(item);

            if (listViewWords.Items.Count == 0)
            {
                Console.WriteLine("Empty");
            }
        }

        /// <summary>
        /// Puts the word list in the same empty state that build_dictionary starts from and empties
        /// the random list; any exception is shown in a message box.
        /// </summary>
        private void BTN_DictClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtInfo.Text = "";


                listViewWords.VirtualMode = false;
                wordItems = new ListViewItem[1];
                listViewWords.VirtualListSize = 0;

                listViewRandom.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BTN_RandomClear_Click(object sender, EventArgs e)
        {
            listViewRandom.Items.Clear();
        }

        //Domain methods

        public static string ExtractDomainNameFromURL(string Url)
        {
            if (Url.Contains("://"))
            {
                Url = Url.Split(new string[] { "://" }, 2, StringSplitOptions.None)[1];
            }
            return Url.Split('/')[0];
        }




        /// <summary>
        /// Needs a licence. Reading Items[i] in virtual mode raises RetrieveVirtualItem, so the
        /// Checked state read here is the flag set by listView_MouseClick on the wordItems entry.
        /// An error on one row is logged and the loop moves on to the next row.
        /// </summary>
        private void BTN_Dict_AddWord_Click(object sender, EventArgs e)
        {
            if (!isAuthorized)
            {
                MessageBox.Show("You must purchase a licensed copy to use this feauture.");
                return;
            }

            try
            {
                string domain = string.Empty;
                for (int i = 0; i < listViewWords.VirtualListSize; i++)
                {
                    try
                    {
                        if (i >= listViewWords.Items.Count)
                            continue;  // Skip if out of bounds

                        // In virtual mode Items[i] comes from wordItems. Checked flags therefore
                        // live on those objects and are lost when wordItems is replaced.
                        domain = listViewWords.Items[i].Text;

                        if (listViewWords.Items[i].Checked)
                        {
                            AddToDomains(domain);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error processing item {i}: {ex.Message}");
                        continue; // Skip to the next item
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in BTN_Dict_AddWord_Click: " + ex.Message);
            }
        }


        /// <summary>
        /// CheckedItems and CheckedIndices hold the same count, so each checked random word is sent
        /// once, in list order.
        /// </summary>
        private void BTN_Dict_AddRandom_Click(object sender, EventArgs e)
        {
            if (!isAuthorized)
            {
                MessageBox.Show("You must purchase a licensed copy to use this feauture.");
                return;
            }

            string domain = string.Empty;
            for (int i = 0; i < listViewRandom.CheckedIndices.Count; i++)
            {
                domain = listViewRandom.CheckedItems[i].Text;
                AddToDomains(domain);
            }

        }

        /// <summary>
        /// Does nothing without a licence or without a reachable WhoisControl; the existing domains
        /// are only written to the console.
        /// </summary>
        private void AddToDomains(string domain)
        {
            if (!isAuthorized)
            {
                MessageBox.Show("You must purchase a licensed copy to use this feauture.");
                return;
            }
         
            string extension = "default";

            if (extension.Length < 1)
            {
                extension = "None";
            }

            var isDuplicate = false;



            WhoisControl whoisControl = GetWhoisControl();

            if (whoisControl != null)
            {
                foreach (ListViewItem listViewitem in whoisControl.CurrentDomListView.Items)
                {
                    Console.WriteLine(listViewitem.Text);
                }
                
            }
            else
            {
                Console.WriteLine("WhoisControl not found on the parent container.");
                return;
            }

            domain = domain.ToLower();
            //We only want the domain:
            domain = ExtractDomainNameFromURL(domain);

            //Cleanup and validation:
            var foundIndex = domain.IndexOf(".");

            if (foundIndex != -1)
            {
                if (foundIndex < domain.LastIndexOf("."))
                {
                    domain = domain.Substring(foundIndex + 1);
                }
            }

            // A bare word such as "sunrise" becomes "sunrise.com".
            if (domain.LastIndexOf(".") < 0)
            {
                domain = domain + ".com";
            }

            foundIndex = domain.IndexOf("/");
            if (foundIndex != -1)
            {
                if (domain.Length > foundIndex + 1)
                {
                    domain = domain.Substring(foundIndex);
                }
            }

            // Cuts at a colon or semicolon only when characters follow it, so "shop.com:8080"
            // becomes "shop.com".
            foundIndex = domain.IndexOf(":");
            if (foundIndex != -1)
            {
                if (domain.Length > foundIndex + 1)
                {
                    domain = domain.Substring(0, foundIndex);
                }
            }

            foundIndex = domain.IndexOf(";");
            if (foundIndex != -1)
            {
                if (domain.Length > foundIndex + 1)
                {
                    domain = domain.Substring(0, foundIndex);
                }
            }

            // Compares against the domain column (SubItems[1]) of every existing row, using
            // culture-sensitive string comparison.
            for (int i = 0; i < whoisControl.CurrentDomListView.Items.Count; i++)
            {
                var currDomain = whoisControl.CurrentDomListView.Items[i].SubItems[1].Text;

                if (domain.CompareTo(currDomain) == 0) { isDuplicate = true; }
            }

            // The row text is the current row count, so rows are numbered 0, 1, 2, ... in the
            // order they are added.
            var domID = whoisControl.CurrentDomListView.Items.Count.ToString();

            // If not a duplicate, add to the ListView.
            if (!isDuplicate && domain.Length > 4)
            {
                // Rows have seven columns: id, domain, two empty cells, "Unknown", the extension
                // (here "default") and "Unknown".
                ListViewItem listitem = whoisControl.CurrentDomListView.Items.Add(domID, 1);
                listitem.Checked = true;
                listitem.SubItems.Add(domain);
                listitem.SubItems.Add("");
                listitem.SubItems.Add("");
                listitem.SubItems.Add("Unknown");
                listitem.SubItems.Add(extension);
                listitem.SubItems.Add("Unknown");

            }
        }

        /// <summary>
        /// The designer hides this button and its text box. Only the first character of the entry
        /// is matched, ignoring case with the invariant culture, so "ban" adds every word starting
        /// with "b" or "B".
        /// </summary>
        private void BTN_AddWordThatStartWith_Click(object sender, EventArgs e)
        {
            if (!isAuthorized)
            {
                MessageBox.Show("You must purchase a licensed copy to use this feauture.");
                return;
            }

            var start = txtStartWith.Text.TrimEnd();

            if (start.Length < 1)
            {
                return;
            }

            txtInfo.Text = "";

            var char_start = start.Substring(0, 1);


            var domain = string.Empty;

            var count = 0;
            for (int i = 0; i < listViewWords.VirtualListSize; i++)
            {
                domain = listViewWords.Items[i].Text;

                if (listViewWords.Items[i].Text.StartsWith(char_start, true, CultureInfo.InvariantCulture))
                {
                    AddToDomains(domain);
                    count++;
                }

            }

            // Reports how many words matched; AddToDomains may still have skipped some of them as
            // duplicates or short names.
            txtInfo.Text = string.Format("{0:0,0}  words loaded...", count);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the controls are created, styled and placed on gradientPanel6, and
        /// DictionaryControl_Load is attached here. The dropdown entries are a fixed list, so each
        /// entry's text must match the file at the same ordinal position for the right dictionary
        /// to load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DictionaryControl));
            BTN_AddRandom = new RoundButton();
            BTN_Dict_AddWord = new RoundButton();
            BTN_Dictionary = new RoundButton();
            BTN_Dict_AddRandom = new RoundButton();
            BTN_RandomClear = new RoundButton();
            BTN_AddWordThatStartWith = new RoundButton();
            BTN_DictClear = new RoundButton();
            ddDict = new ComboBox();
            listViewRandom = new ListView();
            Word = new ColumnHeader();
            listViewWords = new ListView();
            txtStartWith = new RoundCornerTextBox();
            txtInfo = new RoundCornerTextBox();
            gradientPanel6 = new GradientPanel();
            gradientPanel6.SuspendLayout();
            SuspendLayout();
            // 
            // BTN_AddRandom
            // 
            BTN_AddRandom.BackColor = SystemColors.MenuBar;
            BTN_AddRandom.FlatAppearance.BorderColor = Color.FromArgb(172, 200, 239);
            BTN_AddRandom.FlatStyle = FlatStyle.Flat;
            BTN_AddRandom.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_AddRandom.ForeColor = Color.Black;
            BTN_AddRandom.Location = new Point(22, 13);
            BTN_AddRandom.Name = "BTN_AddRandom";
            BTN_AddRandom.Size = new Size(218, 37);
            BTN_AddRandom.TabIndex = 0;
            BTN_AddRandom.Text = "Add Random Words";
            BTN_AddRandom.UseVisualStyleBackColor = false;
            // 
            // BTN_Dict_AddWord
            // 
            BTN_Dict_AddWord.BackColor = SystemColors.MenuBar;
            BTN_Dict_AddWord.FlatStyle = FlatStyle.Flat;
            BTN_Dict_AddWord.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_Dict_AddWord.ForeColor = Color.Black;
            BTN_Dict_AddWord.Location = new Point(260, 13);
            BTN_Dict_AddWord.Name = "BTN_Dict_AddWord";
            BTN_Dict_AddWord.Size = new Size(178, 37);
            BTN_Dict_AddWord.TabIndex = 1;
            BTN_Dict_AddWord.Text = "Add Domains";
            BTN_Dict_AddWord.UseVisualStyleBackColor = false;
            // 
            // BTN_Dictionary
            // 
            BTN_Dictionary.BackColor = SystemColors.MenuBar;
            BTN_Dictionary.FlatStyle = FlatStyle.Flat;
            BTN_Dictionary.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_Dictionary.ForeColor = Color.Black;
            BTN_Dictionary.Location = new Point(261, 54);
            BTN_Dictionary.Name = "BTN_Dictionary";
            BTN_Dictionary.Size = new Size(178, 37);
            BTN_Dictionary.TabIndex = 2;
            BTN_Dictionary.Text = "Load Dictionary";
            BTN_Dictionary.UseVisualStyleBackColor = false;
            // 
            // BTN_Dict_AddRandom
            // 
            BTN_Dict_AddRandom.BackColor = SystemColors.MenuBar;
            BTN_Dict_AddRandom.FlatStyle = FlatStyle.Flat;
            BTN_Dict_AddRandom.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_Dict_AddRandom.ForeColor = Color.Black;
            BTN_Dict_AddRandom.Location = new Point(22, 54);
            BTN_Dict_AddRandom.Name = "BTN_Dict_AddRandom";
            BTN_Dict_AddRandom.Size = new Size(145, 37);
            BTN_Dict_AddRandom.TabIndex = 3;
            BTN_Dict_AddRandom.Text = "Add Domains";
            BTN_Dict_AddRandom.UseVisualStyleBackColor = false;
            // 
            // BTN_RandomClear
            // 
            BTN_RandomClear.BackColor = SystemColors.MenuBar;
            BTN_RandomClear.FlatStyle = FlatStyle.Flat;
            BTN_RandomClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_RandomClear.ForeColor = Color.Black;
            BTN_RandomClear.Location = new Point(167, 54);
            BTN_RandomClear.Name = "BTN_RandomClear";
            BTN_RandomClear.Size = new Size(73, 37);
            BTN_RandomClear.TabIndex = 4;
            BTN_RandomClear.Text = "Clear";
            BTN_RandomClear.UseVisualStyleBackColor = false;
            // 
            // BTN_AddWordThatStartWith
            // 
            BTN_AddWordThatStartWith.BackColor = SystemColors.MenuBar;
            BTN_AddWordThatStartWith.FlatStyle = FlatStyle.Flat;
            BTN_AddWordThatStartWith.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_AddWordThatStartWith.ForeColor = Color.Black;
            BTN_AddWordThatStartWith.Location = new Point(457, 11);
            BTN_AddWordThatStartWith.Name = "BTN_AddWordThatStartWith";
            BTN_AddWordThatStartWith.Size = new Size(211, 37);
            BTN_AddWordThatStartWith.TabIndex = 5;
            BTN_AddWordThatStartWith.Text = "Add Words Starting With?";
            BTN_AddWordThatStartWith.UseVisualStyleBackColor = false;
            BTN_AddWordThatStartWith.Visible = false;
            // 
            // BTN_DictClear
            // 
            BTN_DictClear.BackColor = SystemColors.MenuBar;
            BTN_DictClear.FlatStyle = FlatStyle.Flat;
            BTN_DictClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BTN_DictClear.ForeColor = Color.Black;
            BTN_DictClear.Location = new Point(691, 13);
            BTN_DictClear.Name = "BTN_DictClear";
            BTN_DictClear.Size = new Size(73, 37);
            BTN_DictClear.TabIndex = 8;
            BTN_DictClear.Text = "Clear";
            BTN_DictClear.UseVisualStyleBackColor = false;
            // 
            // ddDict
            // 
            ddDict.BackColor = Color.FromArgb(172, 200, 239);
            ddDict.DropDownStyle = ComboBoxStyle.DropDownList;
            ddDict.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ddDict.FormattingEnabled = true;
            ddDict.Items.AddRange(new object[] {
                "-- Select Dictionary --",
                "afrikaans",
                "aussie",
                "chinese",
                "croatian",
                "czech",
                "danish",
                "dutch",
                "english",
                "englishall",
                "finnish",
                "french",
                "german",
                "hindu",
                "hungarian",
                "italian",
                "japanese",
                "latin",
                "norwegian",
                "polish",
                "russian",
                "spanish",
                "swedish",
                "turkish",
                "xhosa",
                "zulu"});
            ddDict.Location = new Point(457, 59);
            ddDict.Name = "ddDict";
            ddDict.Size = new Size(209, 28);
            ddDict.TabIndex = 13;
            // 
            // listViewRandom
            // 
            listViewRandom.BorderStyle = BorderStyle.FixedSingle;
            listViewRandom.CheckBoxes = true;
            listViewRandom.Columns.AddRange(new ColumnHeader[] { Word });
            listViewRandom.Location = new Point(26, 130);
            listViewRandom.Name = "listViewRandom";
            listViewRandom.Size = new Size(218, 426);
            listViewRandom.TabIndex = 15;
            listViewRandom.UseCompatibleStateImageBehavior = false;
            listViewRandom.View = View.Details;
            // 
            // Word
            // 
            Word.Text = "Word";
            Word.Width = 180;
            // 
            // listViewWords
            // 
            listViewWords.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            listViewWords.BorderStyle = BorderStyle.FixedSingle;
            listViewWords.CheckBoxes = true;
            listViewWords.Columns.Add("Word", 180);
            listViewWords.Location = new Point(253, 130);
            listViewWords.Name = "listViewWords";
            listViewWords.Size = new Size(829, 426);
            listViewWords.TabIndex = 16;
            listViewWords.UseCompatibleStateImageBehavior = false;
            // 
            // txtStartWith
            // 
            txtStartWith.Font = new Font("Microsoft Sans Serif", 11F);
            txtStartWith.ForeColor = Color.Black;
            txtStartWith.Location = new Point(634, 15);
            txtStartWith.Name = "txtStartWith";
            txtStartWith.Size = new Size(105, 28);
            txtStartWith.TabIndex = 60;
            txtStartWith.Visible = false;
            // 
            // txtInfo
            // 
            txtInfo.Font = new Font("Microsoft Sans Serif", 11F);
            txtInfo.ForeColor = Color.Black;
            txtInfo.Location = new Point(634, 55);
            txtInfo.Name = "txtInfo";
            txtInfo.Size = new Size(275, 28);
            txtInfo.TabIndex = 61;
            // 
            // gradientPanel6
            // 
            gradientPanel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel6.BackColor = Color.Silver;
            gradientPanel6.BackgroundImage = (Image)resources.GetObject("gradientPanel6.BackgroundImage");
            gradientPanel6.BackgroundImageLayout = ImageLayout.Stretch;
            gradientPanel6.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel6.Controls.Add(ddDict);
            gradientPanel6.Controls.Add(BTN_AddRandom);
            gradientPanel6.Controls.Add(BTN_AddWordThatStartWith);
            gradientPanel6.Controls.Add(BTN_Dict_AddWord);
            gradientPanel6.Controls.Add(BTN_RandomClear);
            gradientPanel6.Controls.Add(BTN_Dictionary);
            gradientPanel6.Controls.Add(BTN_DictClear);
            gradientPanel6.Controls.Add(BTN_Dict_AddRandom);
            gradientPanel6.ForeColor = Color.White;
            gradientPanel6.GradientBottom = Color.Transparent;
            gradientPanel6.GradientTop = Color.Transparent;
            gradientPanel6.Location = new Point(26, 10);
            gradientPanel6.Name = "gradientPanel6";
            gradientPanel6.Size = new Size(1056, 109);
            gradientPanel6.TabIndex = 62;
            // 
            // DictionaryControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(gradientPanel6);
            Controls.Add(txtInfo);
            Controls.Add(txtStartWith);
            Controls.Add(listViewWords);
            Controls.Add(listViewRandom);
            Name = "DictionaryControl";
            Size = new Size(1120, 588);
            Load += DictionaryControl_Load;
            gradientPanel6.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
