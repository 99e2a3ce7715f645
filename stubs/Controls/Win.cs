// Stand-in for the commercial control library: shared appearance object and enums (Infragistics.Win).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>The base of the toolbar, tool and grid column collections: items found by index or key.</summary>
    public abstract class KeyedList<T> : IEnumerable<T>
        where T : class
    {
        private readonly Func<T, string> keyOf;
        private readonly string noun;

        protected KeyedList(Func<T, string> keyOf, string noun)
        {
            this.keyOf = keyOf;
            this.noun = noun;
        }

        protected List<T> Items { get; } = new List<T>();

        public int Count
        {
            get { return this.Items.Count; }
        }

        public T this[int index]
        {
            get { return this.Items[index]; }
        }

        public T this[string key]
        {
            get { return this.Items.Find(i => this.keyOf(i) == key) ?? throw new KeyNotFoundException("No " + this.noun + " '" + key + "'."); }
        }

        public bool Exists(string key)
        {
            return this.Items.Exists(i => this.keyOf(i) == key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>Look-only appearance settings.</summary>
    public class Appearance
    {
        /// <summary>
        /// Only three of the library's appearance settings exist here, and no shown code applies
        /// them to a control; the library's Appearance has many more, such as colours and fonts,
        /// and uses them when drawing.
        /// </summary>
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Dotted,
        Rounded1
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append,
        Suggest,
        SuggestAppend
    }
}
