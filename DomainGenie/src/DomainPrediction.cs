using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.ML.Data;

 public class DomainPrediction
 {
     [ColumnName("Score")]
     public float FinalRank { get; set; }
 }

    public class DomainRankingEngine
    {
        public static double CalculateLengthRatio(string domain)
        {
            if (string.IsNullOrEmpty(domain))
            {
                throw new ArgumentException("Domain name cannot be null or empty.");
            }

            // Remove HTTP/HTTPS from the URL (if present)
            if (domain.StartsWith("http://"))
            {
                domain = domain.Substring(7);
            }
            else if (domain.StartsWith("https://"))
            {
                domain = domain.Substring(8);
            }

            // Remove WWW if present
            if (domain.StartsWith("www."))
            {
                domain = domain.Substring(4);
            }

            return domain.Length / 63.0;
        }

        public static int GetWordCount(string domain)
        {
            if (string.IsNullOrWhiteSpace(domain))
                return 0;

            // Remove protocols 
            domain = Regex.Replace(domain, @"^(http://|https://)?(www\.)?", "", RegexOptions.IgnoreCase);

            // Use regex to remove the "." and domain extension (e.g., .com, .net)
            string domainWithoutExtension = Regex.Replace(domain, @"\.[a-z]{2,}$", "", RegexOptions.IgnoreCase);

            // Split the domain name by separators for multiple words
            var words = domainWithoutExtension.Split(new[] { '-', '_', '.' }, StringSplitOptions.RemoveEmptyEntries);

            return words.Length;
        }

        /// <summary>
        /// Scores the domain name by hyphens: -2 if it has any, 2 if it has none.
        /// </summary>
        /// <param name="domain">The domain name.</param>
        /// <returns>The score for the domain based on hyphens.</returns>
        public static float HasHyphen(string domain)
        {
            if (string.IsNullOrWhiteSpace(domain))
            {
                throw new ArgumentException("Domain name cannot be null or empty.", nameof(domain));
            }

            // Remove the protocol and www (e.g., https:// or www.)
            domain = Regex.Replace(domain, @"^(http://|https://)?(www\.)?", "", RegexOptions.IgnoreCase);

            // Check if the domain contains any hyphens
            return domain.Contains("-") ? -2.0f : 2.0f; // 2 point deduction or bonus
        }

        /// <summary>
        /// Calculates alliteration score for a domain name.
        /// If all hyphenated segments start with the same letter, adds 2 points.
        /// </summary>
        public static float CalculateAlliteration(string domain)
        {
            if (string.IsNullOrWhiteSpace(domain))
                return 0f;

            domain = Regex.Replace(domain, @"^(http://|https://)?(www\.)?", "", RegexOptions.IgnoreCase);
            string[] parts = domain.Split('.')[0].Split('-'); // Extract words before hyphens
            parts = parts.Where(w => !string.IsNullOrWhiteSpace(w))
                         .Select(w => w.ToLower())
                         .ToArray();

            if (parts.Length < 2)
                return 0f; // Alliteration requires at least two words sharing the first letter

            char firstLetter = parts[0][0];
            bool isAlliterative = parts.All(w => w.Length > 0 && w[0] == firstLetter);

            return isAlliterative ? 2.0f : 0f; // Add points only if all words share the same letter
        }


        /// <summary>
        /// Counts syllables as groups of one or two vowels.
        /// </summary>
        public static int CountSyllables(string word)
        {
            if (string.IsNullOrWhiteSpace(word))
                return 1;

            word = word.ToLower();
            int vowels = Regex.Matches(word, @"[aeiouy]{1,2}").Count;

            return Math.Max(1, vowels); // Ensure at least 1 syllable
        }


        /// <summary>
        /// Evaluates domain brandability based on multiple criteria.
        /// </summary>
        /// <param name="domain">The domain name to evaluate.</param>
        /// <returns>A score for domain brandability (higher is better).</returns>
        public static double CalculateBrandabilityScore(string domain)
        {
            if (string.IsNullOrWhiteSpace(domain))
            {
                throw new ArgumentException("Domain name cannot be null or empty.", nameof(domain));
            }

            // Remove protocol and subdomain (e.g., "https://www.")
            domain = Regex.Replace(domain, @"^(http://|https://)?(www\.)?", "", RegexOptions.IgnoreCase);

            // Split domain name from TLD (e.g., "example.com" -> "example", "com")
            var parts = domain.Split('.');
            if (parts.Length < 2)
            {
                return 0.5; // Invalid domain format, return a low score
            }

            var domainName = parts[0]; // Get the part before the TLD
            double lengthScore = domainName.Length <= 15 ? 1.0 : 0.5; // Length scoring
            double lettersOnlyScore = Regex.IsMatch(domainName, @"^[a-zA-Z]+$") ? 1.0 : 0.5; // Alphabet only
            double pronounceabilityScore = 1.0; // Basic assumption if no extraordinary transformation

            // Average score based on these criteria
            return (lengthScore + lettersOnlyScore + pronounceabilityScore) / 3;
        }

        /// <summary>
        /// Calculates the final domain rank using weighted scoring.
        /// </summary>
        /// <param name="domain">The domain name to rank.</param>
        /// <returns>A final ranking score.</returns>
        public static double CalculateFinalRank(string domain)
        {
            // Feature extraction
            double lengthRatio = CalculateLengthRatio(domain);
            int wordCount = DomainRankingEngine.GetWordCount(domain);

            // HasHyphen returns -2 for hyphenated and 2 for hyphen-free names
            float hasHyphen = DomainRankingEngine.HasHyphen(domain);
            float alliterationScore = DomainRankingEngine.CalculateAlliteration(domain);
            int syllableCount = DomainRankingEngine.CountSyllables(domain);
            double brandabilityScore = DomainRankingEngine.CalculateBrandabilityScore(domain);

            // Final Ranking Calculation
            double finalRank = (lengthRatio * 2) +
                               (wordCount * 1) +
                               (hasHyphen) +
                               (alliterationScore) +
                               (3d / syllableCount) +
                               (brandabilityScore * 2); // Brand strength

            if (finalRank <= 0)
            {
                finalRank = 0.1;
            }
            return finalRank;
        }
    }

    public class DomainRankingTrainer
    {
        private readonly string _trainingCsvPath = Path.Combine(Application.StartupPath, "TrainingData", "trainingdata.csv");

        public static float OverrideWithRulesEngine(string domain)
        {
            // Use the same rules engine as the prediction code
            double rulesEngineScore = DomainRankingEngine.CalculateFinalRank(domain);
            // Keep the score at or above a minimum
            double boostedScore = Math.Max(rulesEngineScore, 0.1f);
            return (float)boostedScore;
        }

        public class DomainData
        {
            public string Domain { get; set; }
            public float LengthRatio { get; set; }
            public float WordCount { get; set; }
            public float HasHyphen { get; set; }
            public float AlliterationScore { get; set; }
            public float SyllableCount { get; set; }
            public float BrandabilityScore { get; set; }
            public float FinalRank { get; set; }
        }

        /// <summary>
        /// Loads training data from a CSV file.
        /// </summary>
        public List<string> LoadTrainingData()
        {
            List<string> trainingData = new List<string>();

            if (File.Exists(_trainingCsvPath))
            {
                using (var reader = new StreamReader(_trainingCsvPath))
                {
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();

                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            trainingData.Add(line.Trim());
                        }
                    }
                }
            }
            else
            {
                throw new FileNotFoundException($"Training data file not found at: {_trainingCsvPath}");
            }

            return trainingData;
        }
    }
