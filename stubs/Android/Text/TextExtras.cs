// The Android host's stand-in: HTML text, input filters and the text patterns the app calls.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    /// <summary>Text without styling (nothing is drawn, so spans are dropped).</summary>
    internal sealed class PlainSpanned : Java.Lang.Object, ISpanned
    {
        readonly string text;
        public PlainSpanned(string text) { this.text = text ?? ""; }
        public int Length() => text.Length;
        public char CharAt(int index) => text[index];
        public override string ToString() => text;
        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => text.GetEnumerator();
    }

    public static class Html
    {
        /// <summary>The text of the HTML: tags dropped, line breaks and paragraphs kept, entities decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var s = Regex.Replace(source ?? "", @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</?(p|div|h[1-6])(\s[^>]*)?>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<li(\s[^>]*)?>", "\n\u2022 ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = Regex.Replace(s, @" ?\n ?", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n").Trim('\n');
            return new PlainSpanned(WebUtility.HtmlDecode(s));
        }
    }

    public class InputFilterAllCaps : Java.Lang.Object, IInputFilter
    {
        /// <summary>
        /// Always returns a new uppercased copy of the range; Android's AllCaps filter returns
        /// null, meaning keep the text as typed, when nothing needs changing.
        /// </summary>
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend) =>
            new Java.Lang.String(source.ToString().Substring(start, end - start).ToUpperInvariant());
    }
}

namespace Android.Util
{
    public static class Patterns
    {
        public static readonly Java.Util.Regex.Pattern EmailAddress = Java.Util.Regex.Pattern.Compile(
            "[a-zA-Z0-9\\+\\._\\%\\-\\+]{1,256}\\@[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}(\\.[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25})+");
    }
}

namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex whole;
        Pattern(string regex) { whole = new System.Text.RegularExpressions.Regex("^(?:" + regex + @")\z", RegexOptions.CultureInvariant); }
        public static Pattern Compile(string regex) => new Pattern(regex);
        /// <summary>
        /// A null input gives a Matcher whose Matches is false, where Java's Pattern.matcher throws
        /// NullPointerException.
        /// </summary>
        public Matcher Matcher(string input) => new Matcher(whole, input);
    }

    public sealed class Matcher : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex whole;
        readonly string input;
        internal Matcher(System.Text.RegularExpressions.Regex whole, string input) { this.whole = whole; this.input = input; }
        /// <summary>Whether the whole input matches.</summary>
        public bool Matches() => input != null && whole.IsMatch(input);
    }
}
