/*
 * Checks whether a domain looks unregistered: it sends the domain to the whois server for its
 * extension over TCP port 43 and scans the reply for not-found phrases. WhoisServerLoader builds
 * the extension-to-server map from a text file under Libs, and WhoisChecker picks its server from
 * that map when it is constructed. QueryWhoisServerAsync first probes the server with a two-second
 * connect. Every failure path returns false, the same answer as for a registered domain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

public class WhoisChecker
{
    private string _domain;
    private string _whoisServer;
    private const int WhoisPort = 43;

    public WhoisChecker(string domain, Dictionary<string, string> whoisServers)
    {
        _domain = domain;
        string extension = GetDomainExtension(domain);

        // Map keys must match GetDomainExtension's output, which is lower-case and has no dot,
        // e.g. "com" for "Example.COM".
        if (whoisServers.TryGetValue(extension, out string server))
        {
            _whoisServer = server;
        }
        else
        {
            Console.WriteLine($"No WHOIS server found for domain extension: {extension}");
            _whoisServer = string.Empty;
        }
    }

    public async Task<bool> QueryWhoisServerAsync()
    {
        if (string.IsNullOrEmpty(_whoisServer) || !IsServerResponsive(_whoisServer))
        {
            Console.WriteLine($"No available WHOIS server for {_domain}");
            return false;
        }

        try
        {
            using (var client = new TcpClient(_whoisServer, WhoisPort))
            using (var stream = client.GetStream())
            using (var writer = new StreamWriter(stream))
            using (var reader = new StreamReader(stream))
            {
                // WriteLineAsync ends the query with the writer's newline. The reader then waits
                // until the server closes the connection.
                await writer.WriteLineAsync(_domain);
                await writer.FlushAsync();
                string response = await reader.ReadToEndAsync();
                return IsDomainAvailable(response);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"WHOIS lookup failed for {_domain}: {ex.Message}");
            return false;
        }
    }

    private bool IsServerResponsive(string whoisServer)
    {
        try
        {
            using (var client = new TcpClient())
            {
                // Wait returns false if the connect has not finished within 2000 ms; a refused
                // connection surfaces as an exception and falls into the catch.
                return client.ConnectAsync(whoisServer, WhoisPort).Wait(2000);
            }
        }
        catch
        {
            return false;
        }
    }

    private bool IsDomainAvailable(string whoisResponse)
    {
        // The match is case-sensitive, so a reply saying "no match" in lower case counts as
        // registered.
        return whoisResponse.Contains("No match") || whoisResponse.Contains("NOT FOUND");
    }

    internal static string GetDomainExtension(string domain)
    {
        int lastDotIndex = domain.LastIndexOf('.');
        if (lastDotIndex == -1)
        {
            return string.Empty;
        }

        // A trailing dot yields an empty extension, and "a.b.co.uk" yields only "uk".
        return domain.Substring(lastDotIndex + 1).ToLower().Trim(); // TLD scan string.
    }
}

public static class WhoisServerLoader
{
    public static Dictionary<string, string> LoadWhoisServers()
    {
        string whoisFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Libs", "whois-servers.txt");

        Dictionary<string, string> whoisServers = new Dictionary<string, string>();

        try
        {
            // Read the file and parse extension-to-server mappings
            var lines = File.ReadLines(whoisFilePath);
            foreach (var line in lines)
            {
                // Skip empty or commented lines
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#"))
                {
                    continue;
                }

                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                {
                    // A line needs exactly two space-separated fields, an extension and a host; a
                    // later line for the same extension replaces an earlier one.
                    whoisServers[parts[0].Trim()] = parts[1].Trim();
                }
            }
        }
        catch (Exception ex)
        {
            // A missing or unreadable file is only logged, and the method returns whatever was
            // parsed so far, possibly an empty map.
            Console.WriteLine($"Error loading WHOIS servers: {ex.Message}");
        }

        return whoisServers;
    }
}
