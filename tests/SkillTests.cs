/*
 * Checks SkillRanges and MainForm.ReadRange: a skill search over a range, how InRange treats
 * skills that have no range, and how range strings become bounds.
 */
using Xunit;

namespace GVORecipe.Tests
{
    public class SkillTests
    {
        [Fact]
        public void SkillSearchFindsRecipesInRange()
        {
            SkillRanges sr = new SkillRanges();
            // Only 調理 gets a range, 1 to 3; every other skill stays unranged.
            sr.Apply("調理", 1, 3);

            Assert.Equal(new[] { "パンの作り方", "バターの作り方", "バタートーストの作り方", "オムレツの作り方" },
                SearchTests.Names(SearchTests.Load().LimitedSkillSearch(sr)));
        }

        [Fact]
        public void InRangeIgnoresUnrangedSkillsAndNeedsOneRanged()
        {
            SkillRanges sr = new SkillRanges();
            sr.Apply("調理", 4, int.MaxValue);
            NeedSkill custard = new NeedSkill("調理", 5);
            custard.Add("保管", 2);

            // 保管 has no range and is ignored, so 調理 at 5, inside 4 to MaxValue, decides. A
            // requirement naming only 保管 has no ranged skill and fails.
            Assert.True(sr.InRange(custard));
            Assert.False(sr.InRange(new NeedSkill("調理", 3)));
            Assert.False(sr.InRange(new NeedSkill("保管", 2)));
        }

        [Fact]
        public void ReadRangeOpensMissingBoundsAndPinsSingleNumber()
        {
            int vf, vt;
            // A missing bound becomes int.MinValue or int.MaxValue, and a single number with no
            // dash pins both bounds to it.
            MainForm.ReadRange("10-20", out vf, out vt);
            Assert.Equal(new[] { 10, 20 }, new[] { vf, vt });
            MainForm.ReadRange("50-", out vf, out vt);
            Assert.Equal(new[] { 50, int.MaxValue }, new[] { vf, vt });
            MainForm.ReadRange("-30", out vf, out vt);
            Assert.Equal(new[] { int.MinValue, 30 }, new[] { vf, vt });
            MainForm.ReadRange("40", out vf, out vt);
            Assert.Equal(new[] { 40, 40 }, new[] { vf, vt });
        }
    }
}
