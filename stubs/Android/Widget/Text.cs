// The Android host's stand-in: text views keep their text and raise change events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using AndroidHost;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }

        public virtual string Text
        {
            get => text;
            set
            {
                var old = text;
                var v = value ?? "";
                foreach (var f in filters) v = f.FilterFormatted(new Java.Lang.String(v), 0, v.Length, new PlainSpanned(""), 0, 0)?.ToString() ?? v;
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, v.Length));
                text = v;
                TextChanged?.Invoke(this, new TextChangedEventArgs(v, 0, old.Length, v.Length));
                // Watchers here get OnTextChanged and AfterTextChanged but never
                // BeforeTextChanged, unlike Android, which calls beforeTextChanged on each watcher
                // before the text changes.
                foreach (var w in watchers.ToArray()) w.OnTextChanged(new Java.Lang.String(v), 0, old.Length, v.Length);
                var editable = new Editable(this);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
                foreach (var w in watchers.ToArray()) w.AfterTextChanged(editable);
            }
        }

        public Java.Lang.ICharSequence TextFormatted { get => new Java.Lang.String(Text); set => Text = value?.ToString(); }
        public string Hint { get; set; }
        public Java.Lang.ICharSequence HintFormatted { get => Hint == null ? null : new Java.Lang.String(Hint); set => Hint = value?.ToString(); }
        public string Error { get; set; }
        public GravityFlags Gravity { get; set; }
        public float TextSize { get; set; } = 14;
        public InputTypes InputType { get; set; }
        public Android.Graphics.Typeface Typeface { get; set; }
        public int MaxLines { get; set; }
        public IEditable EditableText => new Editable(this);
        /// <summary>
        /// Counts newline-separated lines, unlike Android, which counts laid-out lines (wrapped
        /// lines included) and gives 0 before layout.
        /// </summary>
        public int LineCount => Text.Split('\n').Length;
        public Android.Graphics.Paint Paint { get; } = new Android.Graphics.Paint();
        public Android.Graphics.PaintFlags PaintFlags { get; set; }
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
        public IInputFilter[] GetFilters() => filters;
        public void SetFilters(IInputFilter[] f) { filters = f; }
        IInputFilter[] filters = new IInputFilter[0];
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string value, BufferType type) => Text = value;
        public void SetText(int resId) => Text = Context.GetString(resId);
        public void SetText(Java.Lang.ICharSequence value, BufferType type) => Text = value?.ToString();
        public void Append(string value) => Text += value;
        public int CurrentTextColor { get; private set; }
        public void SetTextColor(Android.Graphics.Color color) => CurrentTextColor = color.ToArgb();
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { }
        /// <summary>
        /// The unit is ignored and the size is kept as given, unlike Android, which converts it to
        /// pixels before storing it.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        /// <summary>
        /// The style is ignored here, while Android applies it to the typeface.
        /// </summary>
        public void SetTypeface(Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) => Typeface = tf;
        public void SetTextAppearance(Context context, int resId) { }
        public void SetTextAppearance(int resId) { }
        public void SetError(string error, Android.Graphics.Drawables.Drawable icon) => Error = error;
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }
        public void SetCompoundDrawablesWithIntrinsicBounds(Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom) { }
        public void SetSingleLine(bool single) { }
        public void SetLines(int lines) { }
        public void SetMaxLines(int lines) => MaxLines = lines;
        public int MaxWidth { get; private set; }
        public void SetMaxWidth(int maxPixels) => MaxWidth = maxPixels;
        public int Length() => Text.Length;
        public void SetHintTextColor(Android.Graphics.Color color) { }
        public void SetAllCaps(bool caps) { }
        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);
        public void RemoveTextChangedListener(ITextWatcher watcher) => watchers.Remove(watcher);

        /// <summary>The user presses the keyboard's action key.</summary>
        public void OnEditorAction(Android.Views.InputMethods.ImeAction action) => EditorAction?.Invoke(this, new EditorActionEventArgs(false, action, null));

        protected internal override void ApplyXmlAttribute(string name, string value)
        {
            switch (name)
            {
                case "text": text = Phone.ResolveText(value); break;
                case "hint": Hint = Phone.ResolveText(value); break;
                default: base.ApplyXmlAttribute(name, value); break;
            }
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }

        class Editable : Java.Lang.Object, IEditable
        {
            readonly TextView view;
            public Editable(TextView view) { this.view = view; }
            public override string ToString() => view.Text;
            public int Length() => view.Text.Length;
            public char CharAt(int i) => view.Text[i];
            public IEnumerator<char> GetEnumerator() => view.Text.GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => view.Text.GetEnumerator();
            public void Clear() => view.Text = "";
            public IEditable Append(string s) { view.Text += s; return this; }
            /// <summary>
            /// Every edit replaces the whole text through Text, so filters run again and the events
            /// report the whole text as replaced, unlike Android, which reports only the changed
            /// range.
            /// </summary>
            public IEditable Replace(int st, int en, string s) { view.Text = view.Text.Substring(0, st) + s + view.Text.Substring(en); return this; }
            public IEditable Insert(int where, string s) => Replace(where, where, s);
            public IEditable Delete(int st, int en) => Replace(st, en, "");
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }
        /// <summary>
        /// There is no bounds check here, unlike Android, which throws IndexOutOfBoundsException
        /// for an index outside the text.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = SelectionEnd = index; }
        public void SelectAll() { SelectionStart = 0; SelectionEnd = Text.Length; }
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public IListAdapter Adapter { get; set; }
        /// <summary>
        /// Defaults to 0 here, while Android's default threshold is 2. Nothing here raises
        /// ItemClick.
        /// </summary>
        public int Threshold { get; set; }
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Button(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;
        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public virtual bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(this, value)); (Parent as RadioGroup)?.ChildChecked(this, value); }
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void Toggle() => Checked = !Checked;
        public override bool PerformClick()
        {
            if (!Enabled) return false;
            if (this is RadioButton) Checked = true; else Toggle();
            return base.PerformClick();
        }
        public void SetButtonDrawable(int resId) { }
        protected internal override void ApplyXmlAttribute(string name, string value)
        {
            // A radio button checked in the layout is its group's checked button, as Android's RadioGroup.addView makes it.
            if (name == "checked") { isChecked = value == "true"; if (isChecked) (Parent as RadioGroup)?.ChildChecked(this, true); } else base.ApplyXmlAttribute(name, value);
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(CompoundButton buttonView, bool isChecked) { ButtonView = buttonView; IsChecked = isChecked; }
            public CompoundButton ButtonView { get; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CheckedTextView : TextView
    {
        public CheckedTextView(Context context) : base(context) { }
        public CheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool Checked { get; set; }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, NumberFlagDecimal = 0x2000, NumberFlagSigned = 0x1000, TextVariationPassword = 0x80, TextFlagCapCharacters = 0x1000, TextVariationVisiblePassword = 0x90, TextVariationEmailAddress = 0x20, NumberVariationPassword = 0x10, TextFlagNoSuggestions = 0x80000 }

    public interface IEditable : Java.Lang.ICharSequence
    {
        void Clear();
        IEditable Append(string s);
        IEditable Replace(int st, int en, string s);
        IEditable Insert(int where, string s);
        IEditable Delete(int st, int en);
    }

    public interface ISpanned : Java.Lang.ICharSequence { }

    public interface ITextWatcher : Java.Lang.IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public interface IInputFilter : Java.Lang.IJavaObject
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public static class TextUtils
    {
        public static bool IsEmpty(string s) => string.IsNullOrEmpty(s);
        public static bool IsEmpty(Java.Lang.ICharSequence s) => s == null || s.Length() == 0;
        public static bool IsDigitsOnly(string s) { foreach (var c in s) if (!char.IsDigit(c)) return false; return true; }
    }
}

namespace Android.Text.Method { public interface IMovementMethod : Java.Lang.IJavaObject { } }

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3 }
    /// <summary>
    /// These are fixed values, unlike Android, where they come from the device's display.
    /// </summary>
    public class DisplayMetrics : Java.Lang.Object { public float Density { get; set; } = 3; public int WidthPixels { get; set; } = 1080; public int HeightPixels { get; set; } = 1920; public float ScaledDensity { get; set; } = 3; public int DensityDpi { get; set; } = 480; }
    public enum LogPriority { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7 }
    public static class Log
    {
        /// <summary>
        /// Writes nothing and returns 0, unlike Android, which writes to the log and returns the
        /// number of bytes written.
        /// </summary>
        public static int WriteLine(LogPriority priority, string tag, string msg) => 0;
        public static int Debug(string tag, string msg) => 0;
        public static int Info(string tag, string msg) => 0;
        public static int Error(string tag, string msg) => 0;
        public static int Warn(string tag, string msg) => 0;
        public static int Verbose(string tag, string msg) => 0;
        public static int Debug(string tag, string format, params object[] args) => 0;
        public static int Info(string tag, string format, params object[] args) => 0;
        public static int Error(string tag, string format, params object[] args) => 0;
    }
    public static class TypedValue
    {
        /// <summary>
        /// Sp and Pt are scaled like Dip here, while Android scales Sp by ScaledDensity and Pt by
        /// the display's xdpi over 72.
        /// </summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Px ? value : value * metrics.Density;
    }
}
