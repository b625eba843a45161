using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Menu
{
    /// <summary>
    /// Items form a tree through ParentMenuItem and ChildMenuItems; both have setters, so callers
    /// keep the two sides consistent.
    /// </summary>
    public interface IMenuItem
    {
        /// <summary>
        /// Gets and sets the parent menu item
        /// </summary>
        IMenuItem ParentMenuItem { get; set; }

        /// <summary>
        /// Gets and sets a list of child menu items
        /// </summary>
        List<IMenuItem> ChildMenuItems { get; set; }

        /// <summary>
        /// Gets a value indicating if this item contains any visible subitems, ie if its necessary to display an expand arrow on this item
        /// </summary>
        bool ContaintsVisibleSubItems { get; }

        /// <summary>
        /// Gets the menulevel of this menu item
        /// </summary>
        int MenuLevel { get; }

        /// <summary>
        /// Gets and sets the menu text
        /// </summary>
        string MenuText { get; set; }

        /// <summary>
        /// Gets and sets the applicationid
        /// </summary>
        int ApplicationId { get; set; }

        /// <summary>
        /// Gets the translation id
        /// </summary>
        string TranslationID { get; }

        /// <summary>
        /// Gets and sets the url/application program name
        /// </summary>
        string URL { get; set; }

        /// <summary>
        /// Gets and sets visible
        /// </summary>
        bool Visible { get; set; }
    }
}
