/*
 * Picks one of up to six word forms for a count using Arabic-style plural rules. Missing forms
 * fall back along a chain of the other forms. A negative count is mirrored to its positive value
 * first.
 */
using System;
using System.Linq;
using Dordenor.Sdk.Abstractions.Services;

namespace TalveVia.Mobile.Services.Implementations
{
    public class ArabicPluralTextService : IPluralTextService
    {
        public string PluralizeText(int number, string singular, params string[] plurals)
        {
            if (number < 0)
            {
                return PluralizeText(-number, singular, plurals);
            }

            // Each missing form falls back to another: dual to singular, paucal to dual, genitive
            // to paucal, accusative to genitive, and nominative straight to singular.
            var dual = plurals.Count() > 0 ? plurals[0] : singular;
            var paucal = plurals.Count() > 1 ? plurals[1] : dual;
            var genitive = plurals.Count() > 2 ? plurals[2] : paucal;
            var accusative = plurals.Count() > 3 ? plurals[3] : genitive;
            var nominative = plurals.Count() > 4 ? plurals[4] : singular;

            var result = string.Empty;
            // Example: 105 gives mod100 5, so paucal; 111 gives 11, so genitive; 102 gives 2,
            // which skips both ranges, so accusative.
            var mod100 = number % 100;

            if (number == 0)
            {
                result = nominative;
            }
            else if (number == 1)
            {
                result = singular;
            }
            else if (number == 2)
            {
                result = dual;
            }
            else if (mod100 >= 3 && mod100 <= 10)
            {
                result = paucal;
            }
            else if (mod100 >= 11 && mod100 <= 99)
            {
                result = genitive;
            }
            else if (mod100 >= 0 && mod100 <= 2)
            {
                result = accusative;
            }

            // A blank chosen form, such as an empty plural string, is replaced by the genitive
            // form.
            if (string.IsNullOrWhiteSpace(result))
            {
                return genitive;
            }

            return result;
        }
    }
}
