// Stand-in for the DevExpress WinForms controls: skins and the look-and-feel that applies them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Skins
{
    /// <summary>A named skin: the window colour that forms take when it is chosen.</summary>
    public class SkinContainer
    {
        internal SkinContainer(string skinName, Color backColor)
        {
            SkinName = skinName;
            BackColor = backColor;
        }

        public string SkinName { get; private set; }

        internal Color BackColor { get; private set; }
    }

    /// <summary>The skins on offer: the standard ones, and the bonus ones once registered.</summary>
    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private readonly List<SkinContainer> _skins = new List<SkinContainer>();

        private SkinManager()
        {
            Add("Default", SystemColors.Control);
            Add("Blue", Color.FromArgb(207, 221, 238));
            Add("Silver", Color.FromArgb(233, 237, 241));
            Add("Black", Color.FromArgb(196, 196, 196));
        }

        public static SkinManager Default
        {
            get { return _default; }
        }

        /// <summary>Whether forms take the skin's colours.</summary>
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        public IEnumerable<SkinContainer> Skins
        {
            get { return _skins.ToArray(); }
        }

        internal void Add(string skinName, Color backColor)
        {
            if (_skins.All(skin => skin.SkinName != skinName))
            {
                _skins.Add(new SkinContainer(skinName, backColor));
            }
        }

        internal SkinContainer GetSkin(string skinName)
        {
            return _skins.FirstOrDefault(skin => skin.SkinName == skinName);
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>Adds the bonus skins to the skin manager.</summary>
        public static void Register()
        {
            var manager = DevExpress.Skins.SkinManager.Default;
            manager.Add("Caramel", Color.FromArgb(239, 227, 203));
            manager.Add("Coffee", Color.FromArgb(226, 214, 190));
            manager.Add("Lilian", Color.FromArgb(232, 232, 240));
            manager.Add("Twins", Color.FromArgb(214, 229, 245));
            manager.Add("Springtime", Color.FromArgb(225, 240, 215));
            manager.Add("Summer", Color.FromArgb(248, 240, 208));
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The chosen skin; forms follow it when form skins are enabled.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return _default; }
        }

        public string SkinName { get; private set; } = "Default";

        internal event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            if (DevExpress.Skins.SkinManager.Default.GetSkin(skinName) == null) return;
            SkinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The window colour of the chosen skin, empty unless form skins are enabled.</summary>
        internal Color FormBackColor
        {
            get
            {
                if (!DevExpress.Skins.SkinManager.AllowFormSkins) return Color.Empty;
                var skin = DevExpress.Skins.SkinManager.Default.GetSkin(SkinName);
                return skin == null ? Color.Empty : skin.BackColor;
            }
        }
    }
}
