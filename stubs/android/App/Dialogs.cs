// Stand-in for Android's Android.App dialogs and framework fragments (host: no Android here).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
            Window = new HostWindow();
        }

        public Context Context { get; }
        public Window Window { get; }

        internal string TitleText;
        internal bool Cancelable = true;
        internal bool Showing;
        internal bool Hidden;
        internal View ContentView;
        internal Activity Owner;
        internal DialogFragment Fragment;
        internal Action Dismissed;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public void SetTitle(string title) => TitleText = title;
        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// The argument is ignored, and nothing happens on an outside touch; Android closes a
        /// showing, cancelable dialog on an outside touch when this is set to true.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetContentView(View view) => ContentView = view;

        public virtual void Show() => UiThread.Run(() => { Hidden = false; Windows.ShowDialog(this); });
        public void Hide() => UiThread.Run(() => Hidden = true);

        public void Dismiss() => UiThread.Run(() =>
        {
            if (!Showing) return;
            Windows.RemoveDialog(this);
            Showing = false;
            // Android delivers the dismiss callback through the main looper.
            UiThread.Post(() => { DismissEvent?.Invoke(this, EventArgs.Empty); Dismissed?.Invoke(); });
        });

        public void Cancel() => UiThread.Run(() =>
        {
            if (!Showing) return;
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Fragment?.OnCancel(this);
            Dismiss();
        });
    }

    public class AlertDialog : Dialog
    {
        internal sealed class ButtonInfo
        {
            public string Text;
            public int Which;
            public EventHandler<DialogClickEventArgs> Handler;
        }

        internal string MessageText;
        internal readonly List<ButtonInfo> Buttons = new List<ButtonInfo>();

        public AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => MessageText = message;

        /// <summary>Host: the user presses a button: the dialog closes and the listener runs (as Android's ButtonHandler does).</summary>
        internal virtual void Press(ButtonInfo b)
        {
            b.Handler?.Invoke(this, new DialogClickEventArgs(b.Which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title, message;
            bool cancelable = true;
            readonly List<ButtonInfo> buttons = new List<ButtonInfo>();

            public Builder(Context context) { this.context = context; }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -2, handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -3, handler);

            Builder Button(string text, int which, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.RemoveAll(b => b.Which == which);
                buttons.Add(new ButtonInfo { Text = text, Which = which, Handler = handler });
                return this;
            }

            public AlertDialog Create()
            {
                var d = new AlertDialog(context) { TitleText = title, MessageText = message, Cancelable = cancelable };
                // Android lays the buttons out as neutral, negative, positive
                foreach (var w in new[] { -3, -2, -1 })
                    d.Buttons.AddRange(buttons.Where(b => b.Which == w));
                return d;
            }

            public AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
        public int Max { get; set; } = 100;
        public int Progress { get; set; }
        internal ProgressDialogStyle Style { get; private set; }
        public void SetProgressStyle(ProgressDialogStyle style) => Style = style;
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly IOnDateSetListener listener;

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            DatePicker = new DatePicker(context) { DateTime = new DateTime(year, month + 1, dayOfMonth) };
            ContentView = DatePicker;
            // The button texts are fixed Portuguese strings here; Android takes them from its
            // localized system resources.
            Buttons.Add(new ButtonInfo { Text = "Cancelar", Which = -2 });
            Buttons.Add(new ButtonInfo { Text = "OK", Which = -1 });
        }

        public DatePicker DatePicker { get; }

        internal override void Press(ButtonInfo b)
        {
            if (b.Which == -1)
            {
                var d = DatePicker.DateTime;
                listener?.OnDateSet(DatePicker, d.Year, d.Month - 1, d.Day);
            }
            Dismiss();
        }

        public interface IOnDateSetListener : Android.Runtime.IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public Activity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public string GetString(int resId) => AppResources.GetString(resId);

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnDestroyView() { }
    }

    public class DialogFragment : Fragment, IDialogInterfaceOnDismissListener, IDialogInterfaceOnCancelListener
    {
        public DialogFragment() { }
        public Dialog Dialog { get; private set; }
        /// <summary>
        /// Fixed at true here; Android's DialogFragment lets setCancelable change it, and that
        /// value is then applied to the dialog.
        /// </summary>
        public bool Cancelable { get; } = true;

        public int Show(FragmentTransaction transaction, string tag)
        {
            transaction.AddDialog(this, tag);
            return transaction.Commit();
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Dismiss() => UiThread.Run(() => Dialog?.Dismiss());

        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }

        /// <summary>Host: the transaction's commit runs the fragment up to a showing dialog.</summary>
        internal void HostShow(Activity activity, string tag)
        {
            Activity = activity;
            Tag = tag;
            OnCreate(null);
            Dialog = OnCreateDialog(null) ?? new Dialog(activity);
            Dialog.Fragment = this;
            Dialog.Owner = activity;
            Dialog.Cancelable = Cancelable;
            View = OnCreateView(LayoutInflater.From(activity), null, null);
            if (View != null) Dialog.SetContentView(View);
            Dialog.Dismissed = () =>
            {
                OnDismiss(Dialog);
                OnDestroyView();
                activity.FragmentManager.Fragments.Remove(this);
            };
            OnActivityCreated(null);
            OnStart();
            Dialog.Show();
            OnResume();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Activity;
        internal readonly List<Fragment> Fragments = new List<Fragment>();
        internal FragmentManager(Activity activity) { Activity = activity; }
        public FragmentTransaction BeginTransaction() => new HostFragmentTransaction(this);
    }

    public abstract class FragmentTransaction : Java.Lang.Object
    {
        internal abstract void AddDialog(DialogFragment fragment, string tag);
        public abstract int Commit();
    }

    internal sealed class HostFragmentTransaction : FragmentTransaction
    {
        readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();
        bool committed;
        public HostFragmentTransaction(FragmentManager manager) { this.manager = manager; }

        internal override void AddDialog(DialogFragment fragment, string tag)
            => ops.Add(() => { manager.Fragments.Add(fragment); fragment.HostShow(manager.Activity, tag); });

        /// <summary>Android runs a committed transaction on the main looper's next turn.</summary>
        public override int Commit()
        {
            if (committed) throw new InvalidOperationException("commit already called");
            committed = true;
            var run = ops.ToArray();
            UiThread.Post(() => { foreach (var op in run) op(); });
            // Always returns 0 here; Android returns the back stack entry's id when addToBackStack
            // was called, and a negative number otherwise.
            return 0;
        }
    }
}
