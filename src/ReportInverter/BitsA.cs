namespace ReportInverter {
    using System.Collections;

    /// <summary>
    /// Comparisons of the patterns of filled cells kept in a BitArray per row. BitArray does not
    /// compare by value, so these do.
    /// </summary>
    internal static class BitsA {
        /// <summary>True when no bit is set.</summary>
        internal static bool igualCero(BitArray bits) {
            foreach (bool bit in bits) {
                if (bit) return false;
            }
            return true;
        }

        /// <summary>True when both arrays have the same length and the same bits.</summary>
        internal static bool iguales(BitArray bits1, BitArray bits2) {
            if (bits1.Length != bits2.Length) return false;
            for (int i = 0; i < bits1.Length; i++) {
                if (bits1[i] != bits2[i]) return false;
            }
            return true;
        }
    }
}
