/*
 * Runs small temporary text files through ItemFileReader and RecipeFileReader and checks what
 * lands in the masters. Lines before the first name key are expected to be dropped. Numbers that
 * don't parse are expected to become 0 or null, and empty values null.
 */
using System.IO;
using Xunit;

namespace GVORecipe.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// Writes the text to a new temporary file and returns its path; the file is not deleted
        /// afterwards.
        /// </summary>
        static string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ItemReaderDropsPreludeSkipsEmptyAndTypeDecidesKind()
        {
            ItemMaster imaster = new ItemMaster();
            // The first two lines come before any itemname and must leave no trace; the last
            // item's type is not a kept kind, so it must be absent.
            new ItemFileReader(imaster).Read(Write(
                "type = 料理\nvit = 99\n" +
                "itemname = 試品\ntype = 交易品\n" +
                "itemname = 試食\ntype = 料理\nvit = abc\nfat = 7\nproperty =\n" +
                "itemname = 謎\ntype = 不明\n"));

            Assert.IsType<Cargo>(imaster["試品"]);
            Food food = Assert.IsType<Food>(imaster["試食"]);
            // vit = abc is expected to fall back to 0 without stopping the read.
            Assert.Equal(0, food.Vit);
            Assert.Equal(7, food.Fat);
            Assert.Null(food.Property);
            Assert.False(imaster.ContainsKey("謎"));
        }

        [Fact]
        public void RecipeReaderDropsPreludeAndDefaultsBadNumbers()
        {
            BookMaster bmaster = new BookMaster(new ItemMaster());
            // The first recipe comes before any bookname, so Assert.Single expects it to be
            // dropped and only one book read.
            new RecipeFileReader(bmaster).Read(Write(
                "recipename = 迷子\nproducts = 迷子\n" +
                "bookname = 試験の本\ncategory = 調理\nplace =\n" +
                "recipename = 甲\nproducts = 塩\nneedskill = 調理:x,保管\nmaterials = 塩:y,鮭:2\npnum = 3\n" +
                "recipename = 乙\nproducts = 鮭\npnum = 1-2\n"));

            Book book = Assert.Single(bmaster);
            Assert.Equal("調理", book.Category);
            Assert.Null(book.Place);
            Assert.Equal(new[] { "甲", "乙" }, SearchTests.Names(book));
            // A number that doesn't parse, and an entry with no number at all, both show as 0.
            Assert.Equal("調理:0,保管:0", book[0].NeedSkill.ToString());
            Assert.Equal("塩:0,鮭:2", book[0].Materials.ToString());
            // A pnum of plain 3 is expected to leave PNum null, while 1-2 in the next recipe is
            // kept.
            Assert.Null(book[0].PNum);
            Assert.Equal("1-2", book[1].PNum.ToString());
            // Product and material with the same name must resolve to one shared item instance.
            Assert.Same(book[0].Products[0], book[0].Materials[0].Item);
        }
    }
}
