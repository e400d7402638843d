/*
 * Models a named item with an optional property string, and records each non-null property in a
 * StringSet that is reached through the virtual Propertys member and held in a static field, so
 * one set spans all instances. Cargo overrides Propertys with its own static field, so Item and
 * Cargo properties land in separate sets. Cargo.Generate builds a Cargo from key/value rows, and
 * GetProperties lists the keys Cargo has collected.
 */
using System.Collections.Generic;

namespace GVORecipe
{
    public class Item
    {
        private string _Name;
        protected string _Property;
        /// <summary>
        /// Shared by every instance whose class does not override Propertys; it is created lazily
        /// on the first non-null property.
        /// </summary>
        private static StringSet _Properties;

        // コンストラクタ
        public Item(string name)
            : this(name, null)
        { }

        // protected
        protected Item(string name, string property)
        {
            this._Name = name;
            this.Property = property;
        }

        public string Name
        {
            get { return _Name; }
        }

        public string Property
        {
            get { return _Property; }
            protected set
            {
                _Property = value;
                if (value != null)
                {
                    if (this.Propertys == null)
                    {
                        this.Propertys = new StringSet();
                    }
                    this.Propertys.Apply(value);
                }
            }
        }

        protected virtual StringSet Propertys
        {
            get { return _Properties; }
            set { _Properties = value; }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    public class Cargo : Item
    {
        private static StringSet _Properties;

        public Cargo(string name, string property)
            : base(name, property)
        {
        }
        /// <summary>
        /// Returns null, not an empty list, until some Cargo has been built with a non-null
        /// property.
        /// </summary>
        public static List<string> GetProperties()
        {
            if (_Properties == null) return null;
            List<string> list = new List<string>();
            list.AddRange(_Properties.Keys);
            return list;
        }

        public static Item Generate(List<string[]> itemdata)
        {
            string itemname = null;
            string property = null;
            // Each row holds a key in data[0] and a value in data[1]; unknown keys are skipped and
            // a repeated key keeps its last value, so a missing itemname yields a Cargo with a
            // null name.
            foreach (string[] data in itemdata)
            {
                switch (data[0])
                {
                    case "itemname":
                        itemname = data[1];
                        break;
                    case "property":
                        property = data[1];
                        break;
                }
            }
            return new Cargo(itemname, property);
        }

        protected override StringSet Propertys
        {
            get { return _Properties; }
            set { _Properties = value; }
        }
    }
}
