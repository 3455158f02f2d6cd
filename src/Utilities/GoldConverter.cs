/*
 * Converts amounts between gold and several currencies using a fixed per-currency rate table, and
 * between gold and experience at 25 experience per gold.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WoTMaster.Utilities
{
    public class GoldConverter
    {
        private readonly Dictionary<Currency, Double> Rates;

        public GoldConverter()
        {
            Rates = new Dictionary<Currency, Double>();
            Rates.Add(Currency.RUB, 8.15);
            Rates.Add(Currency.UAH, 31.71);
            Rates.Add(Currency.USD, 250);
            Rates.Add(Currency.EUR, 318.36);
            Rates.Add(Currency.BYR, 0.08);
            Rates.Add(Currency.Credit, 0.0025);
        }

        public Double ConvertToGold(Currency from, Double amount)
        {
            // Multiplies by the rate and rounds to two decimals, so 2 USD gives 2 × 250 = 500; a
            // currency missing from the table throws KeyNotFoundException.
            return Math.Round(amount * Rates[from], 2);
        }

        public Double ConvertFromGold(Currency to, Int32 amount)
        {
            return Math.Round(amount / Rates[to], 2);
        }

        public Int32 ConvertGoldToExp(Int32 amount)
        {
            return amount * 25;
        }

        public GoldExp ConvertExpToGold(Int32 amount)
        {
            // Truncation keeps the remainder as leftover experience: 60 gives Gold 2 (2.4
            // truncated) and Exp 60 - 50 = 10.
            Int32 g = (Int32)Math.Truncate((Double)amount / 25);
            return new GoldExp() { Gold = g, Exp = amount - (g * 25) };
        }
    }
}
