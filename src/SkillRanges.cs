/*
 * Maps a skill name to an inclusive lower and upper rank; Apply replaces any earlier range for the
 * same skill.
 */
using System.Collections.Generic;

namespace GVORecipe {
    public class SkillRanges : Dictionary<string, KeyValuePair<int, int>> {

        public SkillRanges() {
        }

        public void Apply( string skill, int lower, int upper ) {
            this[skill] = new KeyValuePair<int,int>( lower, upper );
        }

        /// <summary>
        /// Every needed skill that has a range must fall inside it, and needed skills without a
        /// range are ignored. At least one needed skill must have a range, so an empty NeedSkill
        /// fails.
        /// </summary>
        public bool InRange( NeedSkill needskill ) {
            bool skillfind = false;

            foreach ( SkillRank skillrank in needskill ) {
                string skill = skillrank.Skill;

                if ( this.ContainsKey( skill ) ) {
                    skillfind = true;
                    int lower = this[skill].Key;
                    int upper = this[skill].Value;
                    if (lower > skillrank.Rank || skillrank.Rank > upper) {
                        return false;
                    }
                }
            }

            if (!skillfind) {
                return false;
            }

            return true;
        }
    }
}
