/*
 * Keeps one Item per name: GetOrCreateFromName returns the stored Item, or stores and returns a
 * new plain Item.
 */
using System.Collections.Generic;

namespace GVORecipe
{
    public class ItemMaster : Dictionary<string, Item>
    {
        public ItemMaster(): base()
        {
        }

        public Item GetOrCreateFromName(string name)
        {
            if (this.ContainsKey(name))
                return this[name];
            else
                return this[name] = new Item(name); 
        }
    }
}
