/*
 * Reads an item file of key=value lines into the shared ItemMaster, one item for each block that
 * starts with a non-empty itemname line.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GVORecipe {
    public class ItemFileReader {
        private ItemMaster _ItemMaster;

        public ItemFileReader( ItemMaster itemmaster ) {
            _ItemMaster = itemmaster;
        }

        public void Read( string FileName ) {
            StreamReader sr = new StreamReader( FileName );
            List<string[]> itemdata = new List<string[]>();
            bool firstitem = false;

            string line;
            while ( ( line = sr.ReadLine() ) != null ) {
                // Keys are lowercased and every part is trimmed. Lines without '=' are skipped,
                // and a value that contains '=' keeps only the text before the second '='.
                string[] row = line.Split( '=' );
                if ( row.Length > 1 ) {
                    row[0] = row[0].ToLower();
                    for ( int i = 0; i < row.Length; i++ ) {
                        row[i] = row[i].Trim();
                    }

                    if (row[0] == "itemname" && row[1] != "") {
                        if (!firstitem) {
                            firstitem = true;
                        } else {
                            MakeItem( itemdata );
                            itemdata = new List<string[]>();
                        }
                    }
                    // Rows before the first itemname line and rows with an empty value are
                    // dropped; the itemname row itself is kept.
                    if (firstitem && row[1] != "") {
                        itemdata.Add( row );
                    }
                }
            }
            MakeItem( itemdata );
            sr.Close();
        }

        /// <summary>
        /// The first type row whose value is 料理 or 交易品 picks Food or Cargo. Other types produce no
        /// item. An item whose name already exists replaces the earlier one.
        /// </summary>
        private void MakeItem( List<string[]> itemdata ) {
            Item item = null;

            foreach (string[] d in itemdata) {
                if (d[0] == "type") {
                    switch (d[1]) {
                        case "料理":
                            item = Food.Generate( itemdata );
                            break;
                        case "交易品":
                            item = Cargo.Generate( itemdata );
                            break;
                    }
                }
                if (item != null) {
                    break;
                }
            }

            if (item == null) {
                return;
            }

            _ItemMaster[item.Name] = item;
        }
    }
}
