/*
 * Pairs whole gold with the leftover experience too small to convert.
 */
using System;

namespace WoTMaster.Utilities
{
    public class GoldExp
    {
        public Int32 Gold { get; set; }
        public Int32 Exp { get; set; }
    }
}
