/*
 * Extension helpers for in-place collection sorting, SQL LIKE style wildcard filtering, localized
 * enum descriptions, culture-aware casing and readable TimeSpan text. ToDetailedString joins the
 * days, hours and minutes helpers with single spaces, skipping any part that comes back empty.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Web;
using Model;
using System.Linq;
using System.Text;
using System.Windows;
using Telerik.Windows.Controls;
using System.Globalization;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using System.Text.RegularExpressions;
using Infrastructure.resources;


namespace Infrastructure.Extensions
{
    public static class DalvoLiaExtensions
    {
        public static void Sort<TSource, TKey>(this Collection<TSource> source, Func<TSource, TKey> keySelector)
        {
            // ToList must run before Clear: OrderBy is deferred, so without it the source would be
            // emptied before it was enumerated and nothing would be re-added.
            var list = source.OrderBy(keySelector).ToList();

            // Refilling the same instance keeps anyone holding a reference to it, such as a
            // binding, looking at the sorted order.
            source.Clear();

            foreach (var item in list)
                source.Add(item);
        }

        public static void SortDesc<TSource, TKey>(this Collection<TSource> source, Func<TSource, TKey> keySelector)
        {
            var list = source.OrderByDescending(keySelector).ToList();

            source.Clear();

            foreach (var item in list)
                source.Add(item);
        }

        public static bool IsSqlLikeMatch(string input, string pattern)
        {
            // Escaping makes regex metacharacters literal, while % and _ pass through untouched
            // and become .*? and . next: "Sm_th%" gives "Sm.th.*?". The result is unanchored, so
            // it matches anywhere in the input.
            pattern = Regex.Escape(pattern);
            pattern = pattern.Replace("%", ".*?").Replace("_", ".");
            // Restores [ and ^ so bracket sets such as [a-c] act as character classes.
            pattern = pattern.Replace(@"\[", "[").Replace(@"\]", "]").Replace(@"\^", "^");
            return Regex.IsMatch(input, pattern, RegexOptions.IgnoreCase);
        }

        public static IEnumerable<T> Like<T>(this IEnumerable<T> source, Func<T, string> selector, string pattern)
        {
            // Filtering is lazy; selector and the regex run per item only when the result is
            // enumerated.
            return source.Where(t => IsSqlLikeMatch(selector(t), pattern));
        }

        public static string GetDescription(this Enum en)
        {
            // With createIfNotExists false the set may come back null, which the lookup below
            // allows for.
            ResourceSet resourceSet = Resources.ResourceManager.GetResourceSet(Resources.Culture ?? CultureInfo.CurrentUICulture, false, true);

            Type type = en.GetType();
            // Flag combinations render as "A, B" and undefined values as digits; GetMember finds
            // no member for them, so ToString is returned.
            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    // The attribute text doubles as a resource key; a missing or empty translation
                    // falls back to that text itself.
                    var des = resourceSet != null ? resourceSet.GetString(((DescriptionAttribute)attrs[0]).Description) : null;
                    return !String.IsNullOrEmpty(des) ? des : ((DescriptionAttribute)attrs[0]).Description;
                }
            }
            return en.ToString();
        }

        public static String BetterToUpper(this string input)
        {
            if (input == null) return null;

            bool noLower = true;
            for (var i = 0; i < input.Length; i++)
            {
                if (Char.IsLower(input[i]))
                {
                    noLower = false;
                    break;
                }
            }

            // Returns the same instance, with no allocation, when no lowercase letter occurs.
            if (noLower) return input;

            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

            return textInfo.ToUpper(input);
        }

        public static String ToTitle(this string input)
        {
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

            // Throws on null input, and ToTitleCase keeps words that are entirely uppercase
            // unchanged.
            return textInfo.ToTitleCase(input);
        }


        public static string ToDaysString(this TimeSpan timeSpan)
        {
            // The cast truncates toward zero, so 1.9 days gives "1 day" and -0.5 days gives 0, an
            // empty string.
            int days = (int)timeSpan.TotalDays;
            switch (days)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return "1 day";
                default:
                    return days + " days";
            }
        }

        /// <summary>
        /// Get days, hours and minutes only,
        /// e.g.
        /// "4 days 1 hour 12 minutes"
        /// "4 days 2 hours 45 minutes"
        /// "1 hour 45 minutes"
        /// "45 minutes"
        /// </summary>
        public static string ToDetailedString(this TimeSpan timeSpan)
        {
            StringBuilder str = new StringBuilder(30);

            string days = timeSpan.ToDaysString();
            if (!string.IsNullOrEmpty(days))
                str.Append(days);

            string hours = timeSpan.ToHoursString();
            if (!string.IsNullOrEmpty(hours))
            {
                if (str.Length > 0)
                    str.Append(" ");
                str.Append(hours);
            }

            string minutes = timeSpan.ToMinutesString();
            if (!string.IsNullOrEmpty(minutes))
            {
                if (str.Length > 0)
                    str.Append(" ");
                str.Append(minutes);
            }

            // Seconds are dropped, so a span under one minute yields an empty string.
            return str.ToString();
        }

        public static string ToHoursString(this TimeSpan timeSpan)
        {
            // Hours is the 0-23 component, not TotalHours: 26 hours gives "2 hours", with the day
            // reported by ToDaysString.
            switch (timeSpan.Hours)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return "1 hour";
                default:
                    return timeSpan.Hours + " hours";
            }
        }

        public static string ToMinutesString(this TimeSpan timeSpan)
        {
            // Uses the 0-59 Minutes component, so 90 minutes gives "30 minutes" beside "1 hour".
            switch (timeSpan.Minutes)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return "1 minute";
                default:
                    return timeSpan.Minutes + " minutes";
            }
        }
    }
}
