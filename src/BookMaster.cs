/*
 * Holds every loaded book and answers queries across all their recipes. Each query returns a new
 * unnamed Book of matches, or null when nothing matches. Names are resolved to items through the
 * shared ItemMaster, so a name it lacks makes a search fail early. LimitedMaterialSearch is built
 * on the exact-match form of MaterialSearch, and its recursive form feeds the products it finds
 * back in as further materials.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GVORecipe {
    public class BookMaster : List<Book> {

        private ItemMaster _ItemMaster;
        public BookMaster( ItemMaster itemmaster ) {
            _ItemMaster = itemmaster;
        }

        /// <summary>
        /// A null name or an unknown item gives null; otherwise every recipe that lists the item
        /// among its products is collected, in book order.
        /// </summary>
        public Book ProductSearch( string name ) {
            if (name == null || ! this.ItemMaster.ContainsKey(name)) {
                return null;
            }

            Book book = new Book();
            Item item = this.ItemMaster[name];

            foreach (Book bk in this) {
                foreach (Recipe rcp in bk) {
                    foreach ( Item prd in rcp.Products ) {
                        if (prd == item) {
                            book.Add( rcp );
                        }
                    }
                }
            }

            if ( book.Count <= 0 ) {
                return null;
            }

            return book;
        }

        public Book MaterialSearch(string[] names) {
            return MaterialSearch( names, false );
        }

        /// <summary>
        /// With justsame false, a recipe matches when its materials include every given name. With
        /// justsame true, its material count must also equal names.Length, so with distinct names
        /// the two sets are identical. Example: names {A,B} against materials {A,B,C} match only
        /// when justsame is false.
        /// </summary>
        public Book MaterialSearch( string[] names, bool justsame ) {
            foreach (string n in names) {
                if (n == null || !this.ItemMaster.ContainsKey(n)) {
                    return null;
                }
            }

            Book book = new Book();

            foreach ( Book bk in this ) {
                foreach ( Recipe rcp in bk ) {
                    // 条件（材料）が厳密に正しいか
                    bool foundrecipe = false;

                    if (!justsame || names.Length == rcp.Materials.Count) {
                        foreach (string name in names) {
                            Item item = this.ItemMaster[name];

                            foundrecipe = false;
                            foreach ( Material mt in rcp.Materials ) {
                                if (mt.Item == item) {
                                    foundrecipe = true;
                                    break;
                                }
                            }
                            if (!foundrecipe) {
                                break;
                            }
                        }

                        // An empty names array leaves foundrecipe false, so nothing is added and
                        // the result is null.
                        if ( foundrecipe ) {
                            book.Add( rcp );
                        }
                    }
                }
            }

            if ( book.Count <= 0 ) {
                return null;
            }

            return book;
        }

        /// <summary>
        /// Tries every subset of one, two or three names against exact-match MaterialSearch and
        /// joins the hits, so a recipe with four or more materials is never found. The stack holds
        /// the current subset: for [A,B,C] the searches run on ABC, AB, AC, A, BC, B and C.
        /// </summary>
        public Book LimitedMaterialSearch( string[] names ) {
            Book answer = new Book();
            Stack<string> stack = new Stack<string>();

            for ( int i=0; i<names.Length;i++ ) {
                stack.Push( names[i] );
                for ( int j = i + 1; j < names.Length; j++ ) {
                    stack.Push( names[j] );
                    for ( int k = j + 1; k < names.Length; k++ ) {
                        stack.Push( names[k] );
                        // The order of the array does not matter, because MaterialSearch only
                        // checks membership and count.
                        Book book_3 = this.MaterialSearch( stack.ToArray(), true );
                        if (book_3 != null) {
                            answer.AddRange( book_3 );
                        }
                        stack.Pop();
                    }
                    Book book_2 = this.MaterialSearch( stack.ToArray(), true );
                    if (book_2 != null) {
                        answer.AddRange( book_2 );
                    }
                    stack.Pop();
                }
                Book book = this.MaterialSearch( stack.ToArray(), true );
                if (book != null) {
                    answer.AddRange( book );
                }
                stack.Pop();
            }

            if (answer.Count <= 0) {
                return null;
            }

            return answer;
        }

        /// <summary>
        /// Each round adds the products of the recipes found to the set of names. When that set's
        /// size differs from names, the search runs again with the larger set, so the final book
        /// also holds recipes whose materials are intermediate products.
        /// </summary>
        public Book LimitedMaterialSearch( string[] names, bool recursive ) {
            Book book = LimitedMaterialSearch( names );

            if ( ! recursive || book == null ) {
                return book;
            }

            StringSet s = new StringSet();

            foreach (string n in names) {
                s.Apply( n );
            }

            foreach (Recipe recipe in book) {
                foreach (Item item in recipe.Products) {
                    s.Apply( item.Name );
                }
            }

            if (names.Length != s.Count) {
                List<string> s_l = new List<string>( s.Keys );
                book = LimitedMaterialSearch( s_l.ToArray(), true );
            }

            return book;
        }

        public Book LimitedSkillSearch( SkillRanges skillranges ) {
            Book book = new Book();

            foreach ( Book bk in this ) {
                foreach ( Recipe rcp in bk ) {
                    if ( skillranges.InRange(rcp.NeedSkill) ) {
                        book.Add( rcp );
                    }
                }
            }

            if ( book.Count <= 0 ) {
                return null;
            }

            return book;
        }


        public ItemMaster ItemMaster {
            get { return _ItemMaster; }
        }
    }
}
