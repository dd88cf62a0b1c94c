/*
 * Two plain data shapes for domains. DomainData holds raw attributes with the numeric features
 * stored as float. DomainRank holds per-domain scores and a final rank. Neither contains logic, so
 * the code that fills them decides how the scores are computed and what ranges they take.
 */
using System.Runtime.CompilerServices;

namespace DomainGenie1
{
    public class DomainData
    {
        public float Length { get; set; }
        public float WordCount { get; set; }
        public string TLD { get; set; }
        public float KeywordPopularity { get; set; }
        public float HistoricalSalesPrice { get; set; }
        public bool HasHyphen { get; set; }
        public float DomainAge { get; set; }
        public float SearchVolume { get; set; }
        public float GoogleTrendScore { get; set; }
        public float Price { get; set; }
    }

    public class DomainRank
    {
        public string Domain { get; set; }
        public float LengthRatio { get; set; }
        /// <summary>
        /// Declared as int here but as float in DomainData.
        /// </summary>
        public int WordCount { get; set; }
        public string TLD { get; set; }
        public float KeywordRelevance { get; set; }
        public bool HasHyphen { get; set; }
        public float SearchVolumeNormalized { get; set; }
        public float TrendMomentum { get; set; }
        public float AlliterationScore { get; set; }
        public float SyllableCount { get; set; }
        public float BrandabilityScore { get; set; }
        public float FinalRank { get; set; }
        public float HistoricalSalesPrice { get; set; }
        public float AgeOfDomain { get; set; }
    }
}
