/*
 * Describes a workspace template as nested lists: a PatternARM holds ActionGroupARM groups, each
 * group holds ActionARM entries, and each ActionARM is itself a list, so an action can hold child
 * actions. These types only store captions, types, images and keys; nothing here runs them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AKUZ.Client
{
    public class PatternARM : List<ActionGroupARM>
    {
        private string name;

        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string Text { get; }
        public Type Type { get; }
        public string UpdateKey { get; }
        /// <summary>
        /// Name is taken from the type's simple name, so type must not be null; UpdateKey stays
        /// null.
        /// </summary>
        public PatternARM(string text, Type type)
        {
            Text = text;
            Type = type;
            this.name = Type.Name;
        }
        /// <summary>
        /// Name is given explicitly and can differ from the type name; updateKey is optional.
        /// </summary>
        public PatternARM(string text, Type type, string name, string updateKey = null)
        {
            Text = text;
            Type = type;
            UpdateKey = updateKey;
            this.name = name;
        }

    }

    public class ActionGroupARM : List<ActionARM>
    {
        public string Name;

        public Image Image;
        public GroupTemplateStyle Style;

        public ActionGroupARM(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Style defaults to Line; the name-only constructor leaves Image null and Style also at
        /// Line, the enum's first value.
        /// </summary>
        public ActionGroupARM(string name, Image image, GroupTemplateStyle style = GroupTemplateStyle.Line)
            : this(name)
        {
            Image = image;
            Style = style;
        }

        public enum GroupTemplateStyle
        {
            Line,
            LineOnlyIcon,
            LineOnlyText,
            Сollapsible,
        }
    }

    /// <summary>
    /// Deriving from a List of its own type lets an action hold sub-actions; each constructor sets
    /// only the fields it takes and leaves the rest null.
    /// </summary>
    public class ActionARM : List<ActionARM>
    {
        public Type Type;
        public string Name;
        public Image Image;

        public ActionARM(Type type)
        {
            Type = type;
        }

        public ActionARM(Type type, string name, Image image)
        {
            Type = type;
            Name = name;
            Image = image;
        }

        public ActionARM(Type type, string name)
        {
            Type = type;
            Name = name;
        }

        /// <summary>
        /// Leaves Type null.
        /// </summary>
        public ActionARM(string name, Image image)
        {
            Name = name;
            Image = image;
        }
    }
}
