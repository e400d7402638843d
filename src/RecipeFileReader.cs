/*
 * Reads a recipe file of key=value lines into the BookMaster, resolving product and material names
 * through its ItemMaster. The file is split into book blocks at each non-empty bookname line.
 * MakeBook then splits each book block into recipe blocks at every recipename line and passes each
 * one to MakeRecipe. Books are appended in file order, and each recipe gets its book as Parent.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GVORecipe {
    public class RecipeFileReader {
        private BookMaster _BookMaster;
        private ItemMaster _ItemMaster;

        public RecipeFileReader( BookMaster bookmaster ) {
            _BookMaster = bookmaster;
            // Taken from the BookMaster so that names resolve against the same master its searches
            // use.
            _ItemMaster = bookmaster.ItemMaster;
        }

        public void Read( string FileName ) {
            StreamReader sr = new StreamReader( FileName );
            List<string[]> bookdata = new List<string[]>();
            bool firstbook = false;

            string line;
            while ( ( line = sr.ReadLine() ) != null ) {
                // Lines are parsed as in the item file: the key is lowercased, every part is
                // trimmed, and lines without '=' or with an empty value are ignored. Rows before
                // the first bookname line are dropped.
                string[] row = line.Split( '=' );
                if ( row.Length > 1 ) {
                    row[0] = row[0].ToLower();
                    for ( int i = 0; i < row.Length; i++ ) {
                        row[i] = row[i].Trim();
                    }

                    if ( row[0] == "bookname" && row[1] != "" ) {
                        if ( ! firstbook ) {
                            firstbook = true;
                        }else {
                            MakeBook( bookdata );
                            bookdata = new List<string[]>();
                        }
                    }
                    if ( firstbook && row[1] != "" ) {
                        bookdata.Add( row );
                    }
                }
            }
            MakeBook( bookdata );
            sr.Close();
        }

        /// <summary>
        /// Header values are captured up to the first recipename, where the book is created and
        /// added. A bookname, category or place row after that point never reaches the book. A
        /// block with no recipename adds no book. Each later recipename closes the previous
        /// recipe's rows.
        /// </summary>
        private void MakeBook( List<string[]> bookdata ) {
            string bookname = null;
            string category = null;
            string place = null;
            List<string[]> recipedata = new List<string[]>();
            bool firstrecipe = false;
            Book book = null;
            Recipe rcp = null;

            foreach ( string[] d in bookdata ) {
                switch ( d[0] ) {
                    case "bookname":
                        bookname = d[1];
                        break;
                    case "category":
                        category = d[1];
                        break;
                    case "place":
                        place = d[1];
                        break;
                }

                if ( d[0] == "recipename") {
                    // 最初のレシピであるなら該当するブックを生成・追加
                    if (!firstrecipe) {
                        book = new Book( bookname, category, place );
                        this._BookMaster.Add( book );
                        firstrecipe = true;
                    } else {
                        rcp = MakeRecipe( recipedata );
                        book.Add( rcp );
                        rcp.Parent = book;
                        recipedata = new List<string[]>();
                    }
                }

                // The recipename row itself goes into the new recipe's rows, because this step
                // runs after the reset.
                if ( firstrecipe ) {
                    recipedata.Add( d );
                }
            }

            if ( book == null ) {
                return;
            }

            // The last recipe has no following recipename to close it, so it is built here.
            rcp = MakeRecipe( recipedata );
            book.Add( rcp );
            rcp.Parent = book;
        }

        /// <summary>
        /// Unknown keys are ignored. A later recipename row overwrites the name, while repeated
        /// products, needskill or materials rows keep adding entries.
        /// </summary>
        private Recipe MakeRecipe( List<string[]> recipedata ) {
            string name = null;
            Products products = new Products();
            NeedSkill needskill = new NeedSkill();
            Materials materials = new Materials();
            PNum pnum = null;
            string[] splitted = null;

            foreach (string[] d in recipedata) {
                switch (d[0]) {
                    case "recipename":
                        name = d[1];
                        break;
                    case "products":
                        splitted = d[1].Split( ',' );
                        foreach (string pd in splitted) {
                            products.Add(_ItemMaster.GetOrCreateFromName(pd.Trim()));
                        }
                        break;
                    case "needskill":
                        splitted = d[1].Split( ',' );
                        foreach (string ns in splitted) {
                            // Each entry has the form skill:rank. A missing or non-numeric rank,
                            // including a missing ':', is caught and becomes 0. Example: "A:5, B"
                            // yields A at 5 and B at 0.
                            string[] skillrank = ns.Split( ':' );
                            int rank = 0;
                            try {
                                rank = Convert.ToInt32( skillrank[1].Trim() );
                            }catch {}
                            needskill.Add( skillrank[0].Trim(), rank );
                        }
                        break;
                    case "materials":
                        splitted = d[1].Split( ',' );
                        foreach (string mt in splitted) {
                            string[] matrl = mt.Split( ':' );
                            int num = 0;
                            try {
                                num = Convert.ToInt32( matrl[1].Trim() );
                            } catch { }
                            materials.Add(_ItemMaster.GetOrCreateFromName(matrl[0].Trim()), num);
                        }
                        break;
                    case "pnum":
                        // Expects the form low-up, so "3-5" gives PNum(3, 5). If either side fails
                        // to convert, pnum stays null.
                        splitted = d[1].Split( '-' );
                        try {
                            int low = Convert.ToInt32( splitted[0].Trim() );
                            int up = Convert.ToInt32( splitted[1].Trim() );
                            pnum = new PNum( low, up );
                        }catch {}
                        break;
                    default:
                        break;
                }
            }

            return new Recipe( name, products, needskill, materials, pnum );
        }
    }
}
