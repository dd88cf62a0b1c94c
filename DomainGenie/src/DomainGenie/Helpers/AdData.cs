/*
 * Holds one ad source's cost and earnings figures as decimals; their properties can be set only
 * inside the assembly, and AdName is a plain internal field rather than a property.
 */
using System;

namespace DomainGenie.Helpers
{
    internal class AdData
    {
        public AdData() { }
        internal string AdName;
        public string AdSource { get; internal set; }
        public Decimal AdCost { get; internal set; }
        public Decimal AdGross { get; internal set; }
        public Decimal ProductCost { get; internal set; }
        public Decimal NetProfit { get; internal set; }
        public Decimal PullRatio { get; internal set; }
        public Decimal GrossMargin { get; internal set; } 
        public Decimal ProfitMargin { get; internal set; }
        
    }
}
