/*
 * Loads the shipped Food.txt and Cooking.txt fresh for each test through Load, then runs each
 * search on the result. Material searches are checked plain, exact, and limited with and without
 * recursion, alongside product search and food search by range and effect. Expected recipe names
 * are compared as ordered sequences. Searches that find nothing are expected to return null rather
 * than an empty book.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GVORecipe.Tests
{
    /// <summary>
    /// The shipped Food.txt and Cooking.txt, read as MainForm_Load reads them, searched as each
    /// tab searches them.
    /// </summary>
    public class SearchTests
    {
        internal static BookMaster Load()
        {
            // BaseDirectory is the test output folder, so both data files must be present there.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            ItemMaster imaster = new ItemMaster();
            BookMaster bmaster = new BookMaster(imaster);
            // Both readers fill the same ItemMaster, the recipe reader reaching it through
            // bmaster.
            new ItemFileReader(imaster).Read(Path.Combine(dir, "Food.txt"));
            new RecipeFileReader(bmaster).Read(Path.Combine(dir, "Cooking.txt"));
            return bmaster;
        }

        /// <summary>
        /// Turns a book into its recipe names in enumeration order, so assertions compare
        /// sequences.
        /// </summary>
        internal static string[] Names(Book book)
        {
            return book.Select(r => r.Name).ToArray();
        }

        [Fact]
        public void StartFillsBooksAndEffectList()
        {
            BookMaster bmaster = Load();

            Assert.Equal(new[] { "家庭料理の本", "洋食の本", "保存食の本" }, bmaster.Select(b => b.Name));
            // Every recipe must point back to the book that holds it through Parent.
            Assert.All(bmaster, b => Assert.All(b, r => Assert.Same(b, r.Parent)));
            // Subset only requires these three effects among Food.GetProperties, so extra effects
            // don't fail the test.
            Assert.Subset(new[] { "疲労回復", "体力回復", "士気回復" }.ToHashSet(), Food.GetProperties().ToHashSet());
        }

        [Fact]
        public void MaterialSearchFindsRecipesUsingAllNames()
        {
            Assert.Equal(new[] { "オムレツの作り方", "カスタードの作り方" },
                Names(Load().MaterialSearch(new[] { "鶏卵", "牛乳" })));
        }

        [Fact]
        public void LimitedMaterialSearchRecursesIntoProducts()
        {
            BookMaster bmaster = Load();
            string[] names = { "小麦", "牛乳" };

            // Without recursion only recipes made from the given names are found. With it, a
            // recipe made from a found recipe's product is added too, here butter toast.
            Assert.Equal(new[] { "パンの作り方", "バターの作り方" },
                Names(bmaster.LimitedMaterialSearch(names, false)));
            Assert.Equal(new[] { "パンの作り方", "バターの作り方", "バタートーストの作り方" },
                Names(bmaster.LimitedMaterialSearch(names, true)));
        }

        [Fact]
        public void ProductSearchFindsMakersOfNonFood()
        {
            Book book = Load().ProductSearch("バター");

            Assert.Equal(new[] { "バターの作り方" }, Names(book));
            // Butter is read as Cargo rather than Food, yet ProductSearch must still find its
            // maker.
            Assert.IsType<Cargo>(book[0].Products[0]);
        }

        [Fact]
        public void FoodSearchTakesRangeAndEffect()
        {
            BookMaster bmaster = Load();
            int vf, vt;
            // -30 gives the range int.MinValue to 30, so only the upper bound filters the first
            // search.
            MainForm.ReadRange("-30", out vf, out vt);

            Assert.Equal(new[] { "パンの作り方", "バタートーストの作り方", "オムレツの作り方" },
                Names(Food.Search(vf, vt, null, bmaster)));
            Assert.Equal(new[] { "バタートーストの作り方", "オムレツの作り方" },
                Names(Food.Search(vf, vt, "疲労回復", bmaster)));

            // With the range read from an empty string, the effect is expected to narrow the
            // result to a single recipe.
            MainForm.ReadRange("", out vf, out vt);
            Assert.Equal(new[] { "鮭の塩焼きの作り方" }, Names(Food.Search(vf, vt, "体力回復", bmaster)));
        }

        [Fact]
        public void SearchesGiveNullForUnknownOrEmptyInput()
        {
            BookMaster bmaster = Load();

            // One unknown name makes the whole material search null, not a partial result.
            Assert.Null(bmaster.MaterialSearch(new[] { "鶏卵", "無い物" }));
            Assert.Null(bmaster.MaterialSearch(new string[0]));
            Assert.Null(bmaster.LimitedMaterialSearch(new string[0], true));
            Assert.Null(bmaster.ProductSearch("無い物"));
        }

        [Fact]
        public void JustSameAndRangeBoundsAreExact()
        {
            BookMaster bmaster = Load();

            Assert.Equal(new[] { "カスタードの作り方" },
                Names(bmaster.MaterialSearch(new[] { "鶏卵", "牛乳" }, true)));
            // Bounds 10 and 25 find two recipes, while 11 to 24 finds none, so both ends of the
            // range are inclusive.
            Assert.Equal(new[] { "パンの作り方", "バタートーストの作り方" },
                Names(Food.Search(10, 25, null, bmaster)));
            Assert.Null(Food.Search(11, 24, null, bmaster));
        }
    }
}
