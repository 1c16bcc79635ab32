// Stands in for Android's android.content.Intent: an action, data, categories, an explicit
// component and extras; FilterEquals is Android's rule for telling two intents apart (extras aside).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionMediaButton = "android.intent.action.MEDIA_BUTTON";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionDateChanged = "android.intent.action.DATE_CHANGED";
        public const string ActionTimeSet = "android.intent.action.TIME_SET";
        public const string ActionTimezoneChanged = "android.intent.action.TIMEZONE_CHANGED";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraKeyEvent = "android.intent.extra.KEY_EVENT";

        private readonly List<string> _categories = new List<string>();
        private Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Type = o.Type;
            Package = o.Package;
            Component = o.Component;
            ComponentType = o.ComponentType;
            Flags = o.Flags;
            _categories.AddRange(o._categories);
            _extras = o._extras == null ? null : new Bundle(o._extras);
        }

        public string Action { get; set; }

        /// <summary>
        /// Setting Data leaves Type as it is, and setting Type leaves Data, unlike Android's
        /// setData and setType, which each clear the other.
        /// </summary>
        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        public string Package { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>
        /// Gives a copy, so changes to it don't reach the intent, unlike Android's getCategories,
        /// which returns the intent's own set.
        /// </summary>
        public ICollection<string> Categories => _categories.Count == 0 ? null : _categories.ToList();

        /// <summary>A copy of the extras, or null when there are none (as Android gives it).</summary>
        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        /// <summary>The managed class of an explicit intent made from a Type.</summary>
        internal Type ComponentType { get; private set; }

        /// <summary>It names its component (SetComponent or SetClass).</summary>
        internal bool IsExplicit => Component != null;

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            ComponentType = null;
            return this;
        }

        public Intent SetClass(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
            ComponentType = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            if (!_categories.Contains(category))
            {
                _categories.Add(category);
            }
            return this;
        }

        public bool HasCategory(string category) => _categories.Contains(category);

        private Bundle Bag => _extras ?? (_extras = new Bundle());

        public Intent PutExtra(string name, string value) { Bag.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Bag.PutInt(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { Bag.PutParcelable(name, value); return this; }

        public Intent ReplaceExtras(Intent src)
        {
            _extras = src._extras == null ? null : new Bundle(src._extras);
            return this;
        }

        public string GetStringExtra(string name) => _extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => _extras == null ? defaultValue : _extras.GetInt(name, defaultValue);
        public IParcelable GetParcelableExtra(string name) => _extras?.GetParcelable(name);

        /// <summary>Android's Intent.filterEquals: same action, data, type, package, component and categories.</summary>
        public bool FilterEquals(Intent other)
        {
            return other != null
                && other.Action == Action
                && Equals(other.Data, Data)
                && other.Type == Type
                && other.Package == Package
                && Equals(other.Component, Component)
                && other._categories.Count == _categories.Count
                && !other._categories.Except(_categories).Any();
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (_categories.Count > 0) parts.Add("cat=[" + string.Join(",", _categories) + "]");
            if (Data != null) parts.Add("dat=" + Data);
            if (Type != null) parts.Add("typ=" + Type);
            if (Flags != 0) parts.Add("flg=0x" + ((int)Flags).ToString("x"));
            if (Package != null) parts.Add("pkg=" + Package);
            if (Component != null) parts.Add("cmp=" + Component.FlattenToShortString());
            if (_extras != null && !_extras.IsEmpty) parts.Add("(has extras)");
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        BroughtToFront = 0x400000,
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        ExcludeFromRecents = 0x800000,
        NewTask = 0x10000000,
        NoHistory = 0x40000000,
        ReorderToFront = 0x20000,
        ResetTaskIfNeeded = 0x200000,
        SingleTop = 0x20000000,
    }
}
