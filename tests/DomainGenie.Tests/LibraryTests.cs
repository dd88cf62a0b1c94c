/*
 * Exercises the helper library through public results. The tests cover headline word counts served
 * by a local stub feed reached through http_proxy, the domain ranking features and their sum, and
 * training data loading. They also cover ActiveGrid and NumericStringComparer ordering,
 * SmartDataReader defaults for null columns, GetAnyFolder folder creation and the tool strip
 * gradient renderer. Tests that change files or environment state restore them in finally blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace DomainGenie.Tests
{
    public class LibraryTests
    {
        [Fact]
        public async Task BuzzwordsCountHeadlineWordsOfRssAndAtomFeeds()
        {
            // BuzzwordExtractor's shared HttpClient keeps the proxy it first saw: both feeds use one port.
            int port = 0;
            // The RSS pass runs first on a port the OS picks from 0, and that port is then reused
            // for the Atom pass.
            foreach (bool atom in new[] { false, true })
            {
                TcpListener feeds = FeedServer.Start(new[] { "Solar power plant opens", "Go solar: the city and Trump", "New solar power record" }, port, atom);
                port = ((IPEndPoint)feeds.LocalEndpoint).Port;
                try
                {
                    // Pointing http_proxy at the stub sends the extractor's requests to the stub
                    // server, whatever host they name.
                    Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
                    var buzzwords = await new BuzzwordExtractor().GetBuzzwordsAsync();

                    // Counts span all three headlines: solar appears in each, power in two and
                    // city in one, and the most frequent word must come first among the keys.
                    Assert.Equal(3, buzzwords["solar"]);
                    Assert.Equal(2, buzzwords["power"]);
                    Assert.Equal(1, buzzwords["city"]);
                    Assert.Equal("solar", buzzwords.Keys.First());
                    // Short common words such as the, and and go, and the name in the second
                    // headline, must be absent from the counts.
                    Assert.DoesNotContain("the", buzzwords.Keys);
                    Assert.DoesNotContain("and", buzzwords.Keys);
                    Assert.DoesNotContain("trump", buzzwords.Keys);
                    Assert.DoesNotContain("go", buzzwords.Keys);
                }
                finally
                {
                    feeds.Stop();
                }
            }
        }

        [Fact]
        public void FinalRankSumsTheDomainFeatures()
        {
            Assert.Equal(11 / 63.0, DomainRankingEngine.CalculateLengthRatio("https://www.sunrise.com"));
            Assert.Equal(2, DomainRankingEngine.GetWordCount("http://www.green-garden.net"));
            // A hyphen scores -2 and its absence +2. green-garden starts both words with g and
            // gets an alliteration score of 2, while blue-garden gets 0.
            Assert.Equal(-2f, DomainRankingEngine.HasHyphen("green-garden.net"));
            Assert.Equal(2f, DomainRankingEngine.HasHyphen("sunrise.com"));
            Assert.Equal(2f, DomainRankingEngine.CalculateAlliteration("green-garden.net"));
            Assert.Equal(0f, DomainRankingEngine.CalculateAlliteration("blue-garden.net"));
            Assert.Equal(4, DomainRankingEngine.CountSyllables("sunrise.com"));
            // Brandability is 1.0 for sunrise.com, 2.5/3 for the hyphenated name and 0.5 for a
            // name with no extension.
            Assert.Equal(1.0, DomainRankingEngine.CalculateBrandabilityScore("sunrise.com"));
            Assert.Equal(2.5 / 3, DomainRankingEngine.CalculateBrandabilityScore("green-garden.net"));
            Assert.Equal(0.5, DomainRankingEngine.CalculateBrandabilityScore("sunrise"));
            // An empty URL must throw ArgumentException rather than return a ratio.
            Assert.Throws<ArgumentException>(() => DomainRankingEngine.CalculateLengthRatio(""));

            // The expected rank adds the doubled length ratio to the other terms for sunrise.com
            // and is compared to 10 decimal places; the trainer's override must give the same
            // value as a float.
            double expected = 11 / 63.0 * 2 + 1 + 2 + 0 + 3.0 / 4 + 1.0 * 2;
            Assert.Equal(expected, DomainRankingEngine.CalculateFinalRank("sunrise.com"), 10);
            Assert.Equal((float)expected, DomainRankingTrainer.OverrideWithRulesEngine("sunrise.com"));
        }

        [Fact]
        public void TrainingDataLoadsItsRowsAndFailsWhenMissing()
        {
            // The trainer reads beside Application.StartupPath, which under the test host is not the
            // test output folder: the shipped file is put there for the test and taken away after.
            string shippedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TrainingData", "trainingdata.csv");
            string shipped = File.ReadAllText(shippedFile);
            string dir = Path.Combine(Application.StartupPath, "TrainingData");
            string file = Path.Combine(dir, "trainingdata.csv");
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(file, shipped);
                var rows = new DomainRankingTrainer().LoadTrainingData();
                Assert.Equal("Domain,LengthRatio,WordCount,HasHyphen,AlliterationScore,SyllableCount,BrandabilityScore,FinalRank", rows[0]);
                Assert.StartsWith("sunrise.com,", rows[1]);
                // The last CSV field of the sunrise.com row must match the engine's final rank to
                // 3 decimal places. It is parsed with the invariant culture so that a
                // comma-decimal locale does not break it.
                Assert.Equal((float)DomainRankingEngine.CalculateFinalRank("sunrise.com"), float.Parse(rows[1].Split(',').Last(), System.Globalization.CultureInfo.InvariantCulture), 3);

                File.Delete(file);
                // Once the file is deleted, LoadTrainingData must throw FileNotFoundException
                // rather than return an empty list.
                Assert.Throws<FileNotFoundException>(() => new DomainRankingTrainer().LoadTrainingData());
            }
            finally
            {
                // If StartupPath turns out to be the output folder, the file is the shipped one
                // and is rewritten, instead of the whole folder being deleted.
                if (Path.GetFullPath(file) == Path.GetFullPath(shippedFile))
                {
                    File.WriteAllText(file, shipped);
                }
                else
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void ActiveGridSortsByClickedColumnInBothOrders()
        {
            using (Form form = new Form())
            {
                ActiveGrid grid = new ActiveGrid();
                form.Controls.Add(grid);
                form.Show();
                grid.Columns.AddRange(new ColumnHeader[] { new ActiveColumnHeader { Text = "Domain" }, new ActiveColumnHeader { Text = "Price" } });
                grid.Items.AddRange(new ListViewItem[] { new ActiveRow("b.com", "10"), new ActiveRow("c.com", "9"), new ActiveRow("a.com", "100") });
                // OnColumnClick is protected, so reflection raises the click the way a header
                // click would, which runs the grid's sort handling.
                MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<string> order = () => string.Join(" ", grid.Items.Cast<ListViewItem>().Select(item => item.Text));

                // The first click on a column sorts ascending and a repeat click toggles. Price
                // sorts by value, giving 9, 10, 100 (c, b, a), then 100, 10, 9.
                click.Invoke(grid, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal("c.com b.com a.com", order());
                click.Invoke(grid, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal("a.com b.com c.com", order());
                // Switching to Domain starts ascending again, ordering by text, and then toggles
                // to descending.
                click.Invoke(grid, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal("a.com b.com c.com", order());
                click.Invoke(grid, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal("c.com b.com a.com", order());

                // When Price is ascending again after the column switch, the non-numeric price n/a
                // sorts after every number.
                grid.Items.Add(new ActiveRow("d.com", "n/a"));
                click.Invoke(grid, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal("c.com b.com a.com d.com", order());
            }
        }

        [Fact]
        public void NumericStringComparerOrdersByValue()
        {
            ListViewItem nine = new ListViewItem(new[] { "x", "9" });
            ListViewItem ten = new ListViewItem(new[] { "y", "10" });
            ListViewItem text = new ListViewItem(new[] { "z", "n/a" });
            // Sub-item 1 is compared as a number, so 9 comes before 10 even though "10" sorts
            // first as text. Descending flips the sign, and a non-number ranks after a number.
            Assert.True(new NumericStringComparer(1, SortOrder.Ascending).Compare(nine, ten) < 0);
            Assert.True(new NumericStringComparer(1, SortOrder.Descending).Compare(nine, ten) > 0);
            Assert.True(new NumericStringComparer(1, SortOrder.Ascending).Compare(nine, text) < 0);
        }

        [Fact]
        public async Task SmartDataReaderDefaultsNullsAndReadsAsync()
        {
            DataTable table = new DataTable();
            table.Columns.Add("s", typeof(string));
            table.Columns.Add("i", typeof(int));
            table.Columns.Add("d", typeof(DateTime));
            table.Columns.Add("b", typeof(bool));
            table.Columns.Add("l", typeof(long));
            table.Columns.Add("f", typeof(double));
            table.Columns.Add("m", typeof(decimal));
            table.Columns.Add("r", typeof(float));
            table.Columns.Add("g", typeof(Guid));
            table.Rows.Add("name", 7, new DateTime(2026, 1, 2), true, 8L, 1.5, 2.5m, 3.5f, Guid.Parse("11111111-2222-3333-4444-555555555555"));
            // The second row is all DBNull, which checks that each typed getter returns its type's
            // default, and null for strings, instead of throwing.
            table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);

            SmartDataReader reader = new SmartDataReader(table.CreateDataReader());
            // ReadAsync and Read are mixed to show that both advance the same reader; after the
            // two rows, ReadAsync reports false.
            Assert.True(await reader.ReadAsync());
            Assert.Equal("name", reader.GetString("s"));
            Assert.Equal(7, reader.GetInt32("i"));
            Assert.Equal(new DateTime(2026, 1, 2), reader.GetDateTime("d"));
            Assert.True(reader.GetBoolean("b"));
            Assert.Equal(8L, reader.GetInt64("l"));
            Assert.Equal(1.5, reader.GetDouble("f"));
            Assert.Equal(2.5m, reader.GetDecimal("m"));
            Assert.Equal(3.5f, reader.GetFloat("r"));
            Assert.Equal(Guid.Parse("11111111-2222-3333-4444-555555555555"), reader.GetGuid("g"));

            Assert.True(reader.Read());
            Assert.Null(reader.GetString("s"));
            Assert.Equal(0, reader.GetInt32("i"));
            Assert.Equal(default(DateTime), reader.GetDateTime("d"));
            Assert.False(reader.GetBoolean("b"));
            Assert.Equal(0L, reader.GetInt64("l"));
            Assert.Equal(0.0, reader.GetDouble("f"));
            Assert.Equal(0m, reader.GetDecimal("m"));
            Assert.Equal(0f, reader.GetFloat("r"));
            Assert.Equal(Guid.Empty, reader.GetGuid("g"));
            Assert.False(await reader.ReadAsync());
        }

        [Fact]
        public void GetAnyFolderCreatesTheFolder()
        {
            string folder = new DatabaseManager().GetAnyFolder("DomainGenieTestFolder");
            try
            {
                Assert.True(Directory.Exists(folder));
                // The folder is expected under LocalApplicationData and named exactly as
                // requested. The non-recursive Delete afterwards requires the folder to stay
                // empty.
                Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folder);
                Assert.Equal("DomainGenieTestFolder", Path.GetFileName(folder));
            }
            finally
            {
                Directory.Delete(folder);
            }
        }

        [Fact]
        public void RendererPaintsTheToolStripFromStartToEndColour()
        {
            CustomToolStripRenderer renderer = new CustomToolStripRenderer { ColorStart = Color.Red, ColorEnd = Color.Blue };
            using (ToolStrip strip = new ToolStrip { Renderer = renderer, Width = 100 })
            using (Bitmap bitmap = new Bitmap(100, 40))
            {
                ToolStripRenderEventArgs args;
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    args = new ToolStripRenderEventArgs(graphics, strip);
                    renderer.DrawToolStripBackground(args);
                }
                // Pixels are sampled from the middle column at the top row and at the last row of
                // AffectedBounds; red must dominate the top and blue the bottom.
                Color top = bitmap.GetPixel(50, 0);
                Color bottom = bitmap.GetPixel(50, args.AffectedBounds.Bottom - 1);
                Assert.True(top.R > 200 && top.B < 50, top.ToString());
                Assert.True(bottom.B > 200 && bottom.R < 50, bottom.ToString());
            }
        }
    }
}
