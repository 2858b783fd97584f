/*
 * Spells out numbers in English words, and money amounts as pesos and cents. The currency method
 * rounds to two places, splits the decimal's text at the point, and calls NumberToText once for
 * the whole part and once for the cents.
 */
using System;
using System.Linq;
using System.Text;

namespace GARVEREL.Global
{
    class NumberToWord
    {
        /// <summary>
        /// Currency to Text
        /// </summary>
        public static string NumberToCurrencyText(decimal number, MidpointRounding midpointRounding)
        {            
            // After rounding, the fraction part, when present, has at most two digits.
            number = decimal.Round(number, 2, midpointRounding);             
            string curText = String.Empty;             
            string[] strArray = number.ToString().Split(new char[]{ '.' });              
            long pesos = long.Parse(strArray[0]);             
            string text = NumberToWord.NumberToText(pesos);             
            // A zero whole part reads "No Pesos and", and exactly one takes the singular "Peso".
            curText = (pesos == 0L ? "No" : text) + (pesos == 1L ? " Peso and " : " Pesos and ");              
            if (strArray.Length > 1)
            {                
                // A single fraction digit means tens of cents, so 12.5 gives "5", padded to "50",
                // which reads as Fifty Cents rather than Five.
                long cents = long.Parse(strArray[1].Length == 1 ? strArray[1] + "0" : strArray[1]);                 
                string str = NumberToText(cents);                 
                curText = curText + (cents == 0L ? " Zero" : str) + (cents == 1L ? " Cent" : " Cents");             
            }
            else
            {                
                // A decimal with no fractional scale, such as 7m, prints without a point and ends
                // here, giving "Seven Pesos and Zero Cents".
                curText += "Zero Cents";             
            }              
            return curText;         
        }         
        
        /// <summary>
        /// Number to Text
        /// </summary>
        public static string NumberToText(long number)         
        {             
            StringBuilder strB = new StringBuilder();              
            string[] thousands = new string[] {"Thousand ","Million ","Billion "};              
            string[] tens = new string[]{"Twenty","Thirty","Forty","Fifty","Sixty","Seventy","Eighty","Ninety"};             
            string[] ones = new string[]{"One","Two","Three","Four","Five","Six","Seven","Eight","Nine","Ten","Eleven","Twelve","Thirteen","Fourteen","Fifteen","Sixteen","Seventeen","Eighteen","Nineteen"};                          
            
            if (number == 0L) 
            {                 
                return "Zero";             
            }             
            
            if (number < 0L) 
            {                 
                strB.Append("Negative ");                 
                number = -number;             
            }              
            
            // numSet holds base-1000 digits, lowest first, so numSet[0] is units and numSet[3] is
            // billions.
            long[] numSet = new long[4];              
            int groupCount = 0;              
            
            // For example, 1234567 fills numSet with 567, 234 and 1.
            while (number > 0L) 
            {                 
                numSet[groupCount++] = number % 1000L;                 
                number /= 1000L;             
            }              
            
            // Walks from the highest group down, and a group's scale word is thousands[i - 1]. For
            // 1234567 this builds "One Million Two Hundred Thirty Four Thousand Five Hundred Sixty
            // Seven".
            for (int i = 3; i >= 0; i--) 
            {                 
                long group = numSet[i];                  
                if (group >= 100L) 
                {                     
                    // A group of 300 gives "Three Hundred ", and the remainder below 100 is
                    // handled next.
                    strB.Append(ones[group / 100L - 1L] + " Hundred ");                     
                    
                    group %= 100L;                     
                    
                    // An exact hundreds group, e.g. 200000, needs its scale word here because group
                    // is now zero and the check below would skip it.
                    if (group == 0L && i > 0) 
                    {                         
                        strB.Append(thousands[i - 1]);                     
                    }                 
                }                  
                
                if (group >= 20L) 
                {                     
                    if (group % 10L != 0L) 
                    {                         
                        // For example, 45 gives tens[2] and ones[4], which is "Forty Five ".
                        strB.Append(tens[group / 10L - 2L] + " " + ones[group % 10L - 1L] + " ");                     
                    }                     
                    else 
                    {                         
                        strB.Append(tens[group / 10L - 2L] + " ");                     
                    }                 
                }                 
                else if (group > 0L) 
                {                     
                    // Values 1 to 19 come straight from ones, because the teens have no
                    // tens-plus-ones form.
                    strB.Append(ones[group - 1L] + " ");                 
                }                  
                
                // A group that is wholly zero gets no scale word, so 1000005 reads "One Million
                // Five".
                if (group != 0L && i > 0) 
                {                     
                    strB.Append(thousands[i - 1]);                 
                }             
            }              
            
            // Trim removes the trailing space that every appended word carries.
            return strB.ToString().Trim();         
        }     
    }
}
