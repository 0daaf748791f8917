// The Android host's stand-in: Java's number and date formats, done with .NET's arithmetic.
using System;
using System.Globalization;
using System.Text;

namespace Java.Text
{
    /// <summary>
    /// Formats numbers the way the app's Java formats expect. DecimalFormatSymbols takes its
    /// separators from the .NET culture for the locale. DecimalFormat reads a pattern into prefix,
    /// grouping and digit counts, then rounds half-even through decimal.
    /// </summary>
    public class DecimalFormatSymbols : Java.Lang.Object
    {
        public DecimalFormatSymbols() : this(Java.Util.Locale.Default) { }
        public DecimalFormatSymbols(Java.Util.Locale locale)
        {
            NumberFormatInfo info;
            try { info = new CultureInfo(locale.Country == "" ? locale.Language : locale.Language + "-" + locale.Country).NumberFormat; }
            catch (CultureNotFoundException) { info = CultureInfo.InvariantCulture.NumberFormat; }
            DecimalSeparator = info.NumberDecimalSeparator[0];
            GroupingSeparator = info.NumberGroupSeparator.Length > 0 ? info.NumberGroupSeparator[0] : ',';
            // Always '-' here, whereas Java takes the minus sign from the locale.
            MinusSign = '-';
        }
        public char DecimalSeparator { get; set; }
        public char GroupingSeparator { get; set; }
        public char MinusSign { get; set; }
        internal DecimalFormatSymbols Copy() => (DecimalFormatSymbols)MemberwiseClone();
    }

    /// <summary>Java's DecimalFormat: prefix, #,##0.00 digits, suffix; rounding half-even.</summary>
    public class DecimalFormat : Java.Lang.Object
    {
        string prefix = "", suffix = "";
        int groupingSize, minInt, minFrac, maxFrac;
        DecimalFormatSymbols symbols = new DecimalFormatSymbols();

        public DecimalFormat(string pattern) { ApplyPattern(pattern); }

        public DecimalFormatSymbols DecimalFormatSymbols { get => symbols.Copy(); set => symbols = value.Copy(); }

        void ApplyPattern(string pattern)
        {
            int semi = pattern.IndexOf(';');
            // Java uses the part after ';' as the negative pattern, but here it is dropped, and a
            // '%' in the pattern does not multiply by 100 as in Java.
            if (semi >= 0) pattern = pattern.Substring(0, semi);
            var pre = new StringBuilder(); var num = new StringBuilder(); var suf = new StringBuilder();
            int phase = 0; bool quoted = false;
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { (phase == 0 ? pre : suf).Append('\''); i++; }
                    else quoted = !quoted;
                    if (phase == 1) phase = 2;
                    continue;
                }
                if (!quoted && phase < 2 && "#0,.".IndexOf(c) >= 0) { phase = 1; num.Append(c); continue; }
                if (phase == 1) phase = 2;
                (phase == 0 ? pre : suf).Append(c);
            }
            prefix = pre.ToString(); suffix = suf.ToString();
            var n = num.ToString();
            int dot = n.IndexOf('.');
            string intPart = dot >= 0 ? n.Substring(0, dot) : n, fracPart = dot >= 0 ? n.Substring(dot + 1) : "";
            int comma = intPart.LastIndexOf(',');
            groupingSize = comma >= 0 ? intPart.Length - comma - 1 : 0;
            minInt = intPart.Split('0').Length - 1;
            minFrac = fracPart.Split('0').Length - 1;
            maxFrac = fracPart.Length;
        }

        public string Format(double number)
        {
            if (double.IsNaN(number)) return prefix + "\uFFFD" + suffix;
            bool negative = number < 0 || (number == 0 && double.IsNegative(number));
            if (double.IsInfinity(number)) return (negative ? symbols.MinusSign.ToString() : "") + prefix + "\u221E" + suffix;
            decimal value = Math.Round(Math.Abs(decimal.Parse(number.ToString("G17", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture)), maxFrac, MidpointRounding.ToEven);
            string digits = value.ToString("F" + maxFrac, CultureInfo.InvariantCulture);
            int dot = digits.IndexOf('.');
            string intDigits = dot >= 0 ? digits.Substring(0, dot) : digits;
            string frac = dot >= 0 ? digits.Substring(dot + 1) : "";
            while (frac.Length > minFrac && frac.EndsWith("0")) frac = frac.Substring(0, frac.Length - 1);
            intDigits = intDigits.TrimStart('0');
            if (intDigits.Length < minInt) intDigits = intDigits.PadLeft(minInt, '0');
            if (intDigits.Length == 0 && frac.Length == 0) intDigits = "0";
            var sb = new StringBuilder();
            for (int i = 0; i < intDigits.Length; i++)
            {
                if (groupingSize > 0 && i > 0 && (intDigits.Length - i) % groupingSize == 0) sb.Append(symbols.GroupingSeparator);
                sb.Append(intDigits[i]);
            }
            if (frac.Length > 0) sb.Append(symbols.DecimalSeparator).Append(frac);
            return (negative ? symbols.MinusSign.ToString() : "") + prefix + sb + suffix;
        }
    }

    public class SimpleDateFormat : Java.Lang.Object
    {
        public SimpleDateFormat(string pattern) { Pattern = pattern; }
        internal string Pattern { get; }
    }
}
