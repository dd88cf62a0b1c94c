/*
 * Tests the whole whois lookup. The server list is pointed at a local stub that treats only
 * "taken.test" as registered. A lookup then runs over three rows, and the test checks that one
 * event arrives per row, in row order, followed by the summary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using DomainGenie.WinGui.Controls;
using Stubs;
using Xunit;

namespace DomainGenie.Tests
{
    public class WhoisTests
    {
        [Fact]
        public void LookupReportsEachRowThenTheSummary()
        {
            // The test overwrites the shipped server list, so its text is read first and written
            // back in finally.
            string serversFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Libs", "whois-servers.txt");
            string shipped = File.ReadAllText(serversFile);
            TcpListener server = WhoisServer.Start(new[] { "taken.test" });
            try
            {
                // Only the "test" extension maps to a server, so "nowhere.zz" gets an empty server
                // name and status "Unknown".
                File.WriteAllText(serversFile, "# extension server\ntest 127.0.0.1\n");
                List<CellUpdateEventArgs> rows = new List<CellUpdateEventArgs>();
                string summary = null;
                ManualResetEvent done = new ManualResetEvent(false);
                WhoisSearch search = new WhoisSearch();
                search.QueryComplete += (sender, e) => rows.Add(e);
                search.LookupComplete += (sender, e) => { summary = e.FinalResult; done.Set(); };

                search.Lookup(new SearchDomains(new Dictionary<int, string> { { 3, "taken.test" }, { 5, "free.test" }, { 7, "nowhere.zz" } }));

                // The wait returns once LookupComplete fires, and the test fails after twenty
                // seconds.
                Assert.True(done.WaitOne(20000));
                // Only "free.test" counts as available, giving 1 of 3.
                Assert.Equal("1 of 3 domains available", summary);
                Assert.Equal(new[] { 3, 5, 7 }, rows.ConvertAll(row => row.Row));
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.1", "" }, rows.ConvertAll(row => row.WhoisServer));
                Assert.Equal(new[] { "Checked", "Checked", "No whois server" }, rows.ConvertAll(row => row.WhoisStatus));
                Assert.Equal(new[] { "Taken", "Available", "Unknown" }, rows.ConvertAll(row => row.WhoisDomainStatus));
            }
            finally
            {
                server.Stop();
                File.WriteAllText(serversFile, shipped);
            }
        }
    }
}
