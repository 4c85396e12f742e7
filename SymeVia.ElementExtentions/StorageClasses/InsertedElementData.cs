/*
 * Keeps an in-memory list of entries, each pairing a Revit element with an element inserted for
 * it, and removes entries by matching the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Xml;
using SymeVia.Utilities;
using SymeVia.ElementUtils;

namespace SymeVia.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so the list is rebuilt before
            // adding.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }


        /// <summary>
        /// Removes only the first entry whose inserted element has the same UniqueId and does
        /// nothing if none matches.
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove stops the foreach from continuing over the
                        // changed list.
                        return;
                    }
                }
            }                       
        }
    }
}
