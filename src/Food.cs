/*
 * A food item with vit and fat values, built from parsed key/value rows and searchable across all
 * recipe products. The set of property names is one static StringSet shared by every Food, which
 * the base class reaches through the Propertys override.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GVORecipe {
    public class Food : Item {
        private int _Vit;
        private int _Fat;

        private static StringSet _Properties;

        public Food(string name, int vit, int fat, string property) : base(name, property) {
            Vit = vit;
            Fat = fat;
        }

        /// <summary>
        /// Returns null until the shared set has been assigned; otherwise returns a new list copied
        /// from its keys.
        /// </summary>
        public static List<string> GetProperties() {
            if (_Properties == null) {
                return null;
            }

            List<string> propertylist = new List<string>();
            propertylist.AddRange( _Properties.Keys );
            return propertylist;
        }

        /// <summary>
        /// Each row is a lowercased key and its value. Unknown keys are skipped, and a later row
        /// for the same key wins. A vit or fat that fails to convert stays 0 instead of throwing.
        /// Name and property stay null if their rows are absent.
        /// </summary>
        public static Food Generate( List<string[]> itemdata ) {
            string name = null;
            string property = null;
            int vit = 0;
            int fat = 0;

            foreach (string[] item in itemdata) {
                switch (item[0]) {
                    case "itemname":
                        name = item[1];
                        break;
                    case "vit":
                        try {
                            vit = Convert.ToInt32( item[1] );
                        }catch {
                        }
                        break;
                    case "fat":
                        try {
                            fat = Convert.ToInt32( item[1] );
                        }catch {
                        }
                        break;
                    case "property":
                        property = item[1];
                        break;
                }
            }

            return new Food( name, vit, fat, property );
        }

        /// <summary>
        /// Keeps a recipe when at least one of its Food products has Vit within lower..upper
        /// inclusive and, if property is non-null, the same property. Products that are not Food
        /// are ignored. Example: lower 10 and upper 20 accept Vit 20 but not 21.
        /// </summary>
        public static Book Search( int lower, int upper, string property, BookMaster bookmaster ) {
            Book book = new Book();

            foreach (Book bk in bookmaster) {
                foreach (Recipe recipe in bk) {
                    bool IsFoundRecipe = false;

                    foreach (Item item in recipe.Products) {
                        Food food = item as Food;
                        if (food == null) {
                            continue;
                        }
                        if (food.Vit < lower || food.Vit > upper) {
                            continue;
                        }

                        if (property != null) {
                            if (food.Property != property) {
                                continue;
                            }
                        }

                        IsFoundRecipe = true;
                        break;
                    }

                    if (IsFoundRecipe) {
                        book.Add( recipe );
                    }
                }
            }

            if (book.Count <= 0) {
                return null;
            }

            return book;
        }

        public int Vit {
            get { return _Vit; }
            private set { this._Vit = value; }
        }

        public int Fat {
            get { return _Fat; }
            private set { this._Fat = value; }
        }

        protected override StringSet Propertys {
            get { return _Properties; }
            set { _Properties = value; }
        }
    }
}
