// Replacement for the RapidFuzz.Net library (not served): the one member TrackingANPR calls,
// handed on to FuzzySharp.
using FuzzySharp;

namespace RapidFuzz.Net
{
    public static class FuzzyMatcher
    {
        /// <summary>
        /// Score from 0 to 100 of the best-matching substring of the longer string against the
        /// shorter one; a score under scoreCutoff gives 0.
        /// </summary>
        public static double PartialRatio(string s1, string s2, double scoreCutoff)
        {
            double score = Fuzz.PartialRatio(s1 ?? "", s2 ?? "");
            return score < scoreCutoff ? 0 : score;
        }
    }
}
