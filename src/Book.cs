/*
 * A named list of recipes with a category and a place. BookMaster keeps these as the loaded books,
 * and its searches also return new unnamed ones as lists of matches.
 */
using System.Collections.Generic;

namespace GVORecipe {
    public class Book : List<Recipe> {

        private string _Name;
        private string _Category;
        private string _Place;

        public Book( string name, string category, string place ) {
            this.Name = name;
            this.Category = category;
            this.Place = place;
        }

        /// <summary>
        /// Search results are built with this constructor, so Name, Category and Place are all null
        /// and ToString returns null.
        /// </summary>
        public Book() : this( null, null, null ) {
        }

        public string Name {
            get { return _Name; }
            private set { _Name = value; }
        }

        public string Category {
            get { return _Category; }
            private set { _Category = value; }
        }

        public string Place {
            get { return _Place; }
            private set { _Place = value; }
        }

        public override string ToString() {
            return this.Name;
        }
    }
}
