// Stand-in for Android's Android.Views menus and inflaters (host: no Android here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Host;
using Android.Runtime;

namespace Android.Views
{
    public interface IContextMenuContextMenuInfo : IJavaObject { }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        IContextMenuContextMenuInfo MenuInfo { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetVisible(bool visible);
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
    }

    public interface IContextMenu : IMenu
    {
        IContextMenu SetHeaderIcon(int iconRes);
        IContextMenu SetHeaderTitle(string title);
    }

    /// <summary>A menu model: options menu, drawer menu, context menu (flattened, submenus included).</summary>
    internal class HostMenu : Java.Lang.Object, IContextMenu
    {
        internal readonly List<HostMenuItem> Items = new List<HostMenuItem>();
        internal string HeaderTitle;
        internal IContextMenuContextMenuInfo Info;
        internal readonly Context Context;
        public HostMenu(Context context) { Context = context; }

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new HostMenuItem(this) { ItemId = itemId, GroupId = groupId, Order = order, Title = title };
            Items.Add(item);
            return item;
        }
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        /// <summary>
        /// The icon is ignored, whereas Android's context menu shows it in the header.
        /// </summary>
        public IContextMenu SetHeaderIcon(int iconRes) => this;
        public IContextMenu SetHeaderTitle(string title) { HeaderTitle = title; return this; }
    }

    internal class HostMenuItem : Java.Lang.Object, IMenuItem
    {
        readonly HostMenu menu;
        public HostMenuItem(HostMenu menu) { this.menu = menu; }
        public int ItemId { get; set; }
        public int GroupId { get; set; }
        public int Order { get; set; }
        public string Title { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public HostMenuItem ParentItem { get; set; }
        public bool HasSubMenu { get; set; }
        public View ActionView { get; set; }
        public IContextMenuContextMenuInfo MenuInfo => menu.Info;
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetVisible(bool visible) { Visible = visible; return this; }
        /// <summary>Shown: itself and every parent item visible.</summary>
        internal bool Shown => Visible && (ParentItem == null || ParentItem.Shown);
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;
        public MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var name = AppResources.Name("menu", menuRes) ?? throw new Android.Content.Res.Resources.NotFoundException($"Menu resource ID #0x{menuRes:x}");
            Fill((HostMenu)menu, AppResources.LoadXml("menu", name), null, 0, "menu/" + name);
        }

        internal void Fill(HostMenu menu, XElement root, HostMenuItem parent, int groupId, string where)
        {
            foreach (var e in root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "group":
                        // Android also applies a group's visible, enabled, checkableBehavior and
                        // orderInCategory attributes to its items. Here only the group's id is
                        // passed on.
                        Fill(menu, e, parent, ResolveOptId(e, where), where);
                        break;
                    case "item":
                        // Android orders items by orderInCategory and category. Here the order is
                        // simply the count of items already added.
                        var item = (HostMenuItem)menu.Add(groupId, ResolveOptId(e, where), menu.Items.Count, AppResources.Text((string)e.Attribute(AppResources.AndroidNs + "title"), where) ?? "");
                        item.ParentItem = parent;
                        var visible = (string)e.Attribute(AppResources.AndroidNs + "visible");
                        if (visible != null) item.Visible = visible == "true";
                        var enabled = (string)e.Attribute(AppResources.AndroidNs + "enabled");
                        if (enabled != null) item.Enabled = enabled == "true";
                        var avc = (string)e.Attribute(AppResources.AppNs + "actionViewClass") ?? (string)e.Attribute(AppResources.AndroidNs + "actionViewClass");
                        if (avc != null) item.ActionView = LayoutInflater.CreateView(avc, context, where, false);
                        var sub = e.Element("menu");
                        if (sub != null) { item.HasSubMenu = true; Fill(menu, sub, item, groupId, where); }
                        break;
                }
            }
        }

        static int ResolveOptId(XElement e, string where)
        {
            var id = (string)e.Attribute(AppResources.AndroidNs + "id");
            return id == null ? 0 : AppResources.ResolveId(id, where);
        }
    }
}
