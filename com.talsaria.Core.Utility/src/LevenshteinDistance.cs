/*
 * Computes the edit distance between two strings with the classic dynamic-programming table, and
 * turns it into a similarity score from 0 to 1 by dividing by the longer length.
 */
namespace com.talsaria.Core.Utility
{
    using System;

    public class LevenshteinDistance
    {
        private static int Min(int one, int two, int three)
        {
            if (one < two)
            {
                if (one >= three)
                {
                    return three;
                }
                return one;
            }
            if (two >= three)
            {
                return three;
            }
            return two;
        }

        public static int GetDistance(string str1, string str2)
        {
            // Null and empty count alike: the distance is the other string's length, or 0 when
            // both are empty.
            if (string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2))
            {
                return 0;
            }
            if (string.IsNullOrEmpty(str1))
            {
                return str2.Length;
            }
            if (string.IsNullOrEmpty(str2))
            {
                return str1.Length;
            }
            int length1 = str1.Length;
            int length2 = str2.Length;
            // distance[i, j] holds the edits that turn the first i characters of str1 into the
            // first j characters of str2; row and column 0 are pure deletions or insertions.
            int[,] distance = new int[length1 + 1, length2 + 1];
            for (int i = 0; i <= length1; i++)
            {
                distance[i, 0] = i;
            }
            for (int j = 0; j <= length2; j++)
            {
                distance[0, j] = j;
            }
            for (int i = 1; i <= length1; i++)
            {
                char si = str1[i - 1];
                for (int j = 1; j <= length2; j++)
                {
                    // The three choices are deletion, insertion and substitution, where a
                    // substitution is free when the characters match; for "kitten" and "sitting"
                    // the last cell is 3.
                    distance[i, j] = Min(distance[i - 1, j] + 1, distance[i, j - 1] + 1, distance[i - 1, j - 1] + ((si == str2[j - 1]) ? 0 : 1));
                }
            }
            return distance[length1, length2];
        }

        public static double GetSimilarity(string str1, string str2)
        {
            if (string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2))
            {
                return 1.0;
            }
            if (string.IsNullOrEmpty(str1) || string.IsNullOrEmpty(str2))
            {
                return 0.0;
            }
            // For "kitten" and "sitting" this is 1 - 3/7, about 0.571.
            return (1.0 - (((1.0 * GetDistance(str1, str2)) / ((double)Math.Max(str1.Length, str2.Length)))));
        }
    }
}
