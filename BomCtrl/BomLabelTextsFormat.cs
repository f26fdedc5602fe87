/*
 * Holds two lists of label text parts. Each part is a key wrapped in a prefix and a suffix, and
 * the two lists are kept apart as the with-order and without-order formats. Clone makes a deep
 * copy, IsEqualTo compares both lists position by position, and the text properties join each list
 * into one trimmed string. The lists are exposed through settable properties, so callers can edit
 * them in place or replace them outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BomCtrl
{
    public class BomLabelTextsFormat
    {
        private List<BomLabelTextsFormatItem> m_theFormatWithOrder = new List<BomLabelTextsFormatItem>();
        private List<BomLabelTextsFormatItem> m_theFormatWithoutOrder = new List<BomLabelTextsFormatItem>();

        /// <summary>
        /// Builds a new item for every entry and copies its three strings, so editing an item in
        /// the clone leaves this instance's items unchanged; sharing the strings is harmless
        /// because they are immutable.
        /// </summary>
        public BomLabelTextsFormat Clone()
        {
            var f = new BomLabelTextsFormat();

            //Order
            for (int i = 0; i != m_theFormatWithOrder.Count; ++i)
            {
                var item = new BomLabelTextsFormatItem();
                item.Key = m_theFormatWithOrder[i].Key;
                item.Prefix = m_theFormatWithOrder[i].Prefix;
                item.Suffix = m_theFormatWithOrder[i].Suffix;
                f.FormatWithOrder.Add(item);
            }

            //without
            for (int i = 0; i != m_theFormatWithoutOrder.Count; ++i)
            {
                var item = new BomLabelTextsFormatItem();
                item.Key = m_theFormatWithoutOrder[i].Key;
                item.Prefix = m_theFormatWithoutOrder[i].Prefix;
                item.Suffix = m_theFormatWithoutOrder[i].Suffix;
                f.FormatWithoutOrder.Add(item);
            }

            return f;
        }

        /// <summary>
        /// The lengths are checked first so the index loops below never run past the shorter list;
        /// the same items in a different order therefore count as unequal.
        /// </summary>
        public bool IsEqualTo(BomLabelTextsFormat labelFormat)
        {
            if(m_theFormatWithOrder.Count != labelFormat.FormatWithOrder.Count ||
                m_theFormatWithoutOrder.Count != labelFormat.FormatWithoutOrder.Count)
            {
                return false;
            }
            //Order
            for (int i = 0; i != m_theFormatWithOrder.Count; ++i)
            {
                if(!m_theFormatWithOrder[i].IsEqualTo(labelFormat.FormatWithOrder[i]))
                {
                    return false;
                }
            }

            //without
            for (int i = 0; i != m_theFormatWithoutOrder.Count; ++i)
            {
                if (!m_theFormatWithoutOrder[i].IsEqualTo(labelFormat.FormatWithoutOrder[i]))
                {
                    return false;
                }
            }
            
            return true;
        }

        public List<BomLabelTextsFormatItem> FormatWithOrder
        {
            get { return m_theFormatWithOrder; }
            set { m_theFormatWithOrder = value; }
        }

        public List<BomLabelTextsFormatItem> FormatWithoutOrder
        {
            get { return m_theFormatWithoutOrder; }
            set { m_theFormatWithoutOrder = value; }
        }

        public string FormatTextWithOrder { get { return GetFormatText(m_theFormatWithOrder); } }
        public string FormatTextWithoutOrder { get { return GetFormatText(m_theFormatWithoutOrder); } }

        /// <summary>
        /// Appends prefix, key and suffix for each item in list order, then trims only the two
        /// ends. For example, items (" (", "A", ")") and ("-", "B", "") build " (A)-B", which
        /// becomes "(A)-B"; an empty list gives an empty string.
        /// </summary>
        private string GetFormatText(List<BomLabelTextsFormatItem> theFormat)
        {
            string text = "";

            foreach (var item in theFormat)
            {
                text += item.Prefix;
                text += item.Key;
                text += item.Suffix;
            }

            return text.Trim();
        }

    }

    public class BomLabelTextsFormatItem
    {
        private string m_szPrefix = "";
        private string m_szSuffix = "";
        private string m_szKey = "";

        /// <summary>
        /// Uses the case-sensitive ordinal comparison of the string == operator on all three parts.
        /// </summary>
        public bool IsEqualTo(BomLabelTextsFormatItem item)
        {
            if(m_szKey == item.m_szKey && m_szPrefix == item.m_szPrefix && m_szSuffix == item.m_szSuffix)
            {
                return true;
            }
            return false;
        }

        public string Prefix
        {
            get { return m_szPrefix; }
            set { m_szPrefix = value; }
        }

        public string Suffix
        {
            get { return m_szSuffix; }
            set { m_szSuffix = value; }
        }

        public string Key
        {
            get { return m_szKey; }
            set { m_szKey = value; }
        }

    }
}
