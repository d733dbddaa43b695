// Stand-in for Android's Android.Widget text views, buttons and layouts (host: no Android here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>The text handed to text watchers.</summary>
    internal sealed class HostText : Java.Lang.Object, IEditable
    {
        readonly string text;
        public HostText(string text) { this.text = text ?? ""; }
        public override string ToString() => text;
        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => text.GetEnumerator();
    }

    public class TextView : View
    {
        string text = "";
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        IInputFilter[] filters = Array.Empty<IInputFilter>();

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text
        {
            get => text;
            set => SetText(value, 0, text.Length, (value ?? "").Length);
        }

        public string Hint { get; set; }
        public Android.Graphics.Color? TextColor { get; private set; }

        public void SetTextColor(Android.Graphics.Color color) { TextColor = color; }
        public void AddTextChangedListener(ITextWatcher watcher) { if (watcher != null) watchers.Add(watcher); }
        public void RemoveTextChangedListener(ITextWatcher watcher) { watchers.Remove(watcher); }
        public void SetFilters(IInputFilter[] filters) { this.filters = filters ?? Array.Empty<IInputFilter>(); }

        internal void SetTextSilently(string value) { text = value ?? ""; }

        /// <summary>Android's setText: watchers' before/on, the TextChanged event, then watchers' after.</summary>
        internal void SetText(string value, int start, int before, int count)
        {
            value ??= "";
            // Only length filters are applied, and any other IInputFilter passed to SetFilters is
            // ignored here. Android runs every filter.
            foreach (var f in filters.OfType<InputFilterLengthFilter>())
                if (value.Length > f.Max) { value = value.Substring(0, f.Max); count = Math.Max(0, Math.Min(count, f.Max - start)); }
            var old = text;
            foreach (var w in watchers.ToArray()) w.BeforeTextChanged(new HostText(old), start, before, count);
            text = value;
            foreach (var w in watchers.ToArray()) w.OnTextChanged(new HostText(text), start, before, count);
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, start, before, count));
            foreach (var w in watchers.ToArray()) w.AfterTextChanged(new HostText(text));
        }

        /// <summary>Host: the user types one character at the end of the text.</summary>
        internal void TypeChar(char c)
        {
            var start = text.Length;
            SetText(text + c, start, 0, 1);
        }

        /// <summary>Host: the user clears the field (select all + delete).</summary>
        internal void Clear()
        {
            if (text.Length > 0) SetText("", 0, text.Length, 0);
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int SelectionStart { get; private set; }
        /// <summary>
        /// Any index is stored without a check, unlike Android, which throws when the index lies
        /// outside the text.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = index; }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        internal void SetCheckedSilently(bool value) { isChecked = value; }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>A radio button is not unchecked by a tap.</summary>
        public override void Toggle() { if (!Checked) Checked = true; }

        public override bool Checked
        {
            get => base.Checked;
            set
            {
                if (value && ParentGroup is RadioGroup g)
                    foreach (var other in g.Children.OfType<RadioButton>().Where(r => r != this && r.Checked))
                        other.Checked = false;
                base.Checked = value;
            }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int ImageResource { get; private set; }
        public void SetImageResource(int resId) { ImageResource = resId; }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DateTime DateTime { get; set; } = DateTime.Today;
    }

    public class SearchView : LinearLayout
    {
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Query { get; private set; } = "";
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public void SetQuery(string query, bool submit)
        {
            Query = query ?? "";
            // The change event fires on every call, even when the query is the same as before.
            // Android reports a change only when the text differs from the previous query.
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, Query));
            // Submit fires even for an empty or blank query, whereas Android submits only when the
            // trimmed text is not empty.
            if (submit) QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, Query));
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query) { Handled = handled; Query = query; }
            public bool Handled { get; set; }
            public string Query { get; }
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; }
            public bool Handled { get; set; }
            public string NewText { get; }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }

        /// <summary>
        /// The duration is ignored. Show prints the text at once and nothing is displayed.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(AppResources.GetString(resId));

        /// <summary>Prints "toast: TEXT" (from any thread).</summary>
        public void Show()
        {
            Output.Print("toast: " + text);
            lock (Shown) Shown.Add(text);
        }

        /// <summary>Host: every toast shown, in order.</summary>
        public static readonly List<string> Shown = new List<string>();
    }
}
