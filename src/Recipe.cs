/*
 * Holds parsed recipe data. A Recipe bundles its name, products, required skills, materials and
 * output count range, all fixed at construction, plus a Parent book link that stays settable
 * afterward. Products, NeedSkill and Materials are Lists with a convenience Add and a ToString
 * that joins entries with commas. SkillRank prints "skill:rank", Material prints "item:num" and
 * PNum prints "lower-upper", and these strings are what the recipe list cells show.
 */
using System.Collections.Generic;

namespace GVORecipe
{
    public class Recipe
    {
        private string _Name;
        // 作る物
        private Products _Products;
        // 必要「技能」
        private NeedSkill _NeedSkill;
        // 材料
        private Materials _Materials;
        // 個数範囲
        private PNum _PNum;
        /// <summary>
        /// The constructor does not set this, so it stays null until something assigns it;
        /// RefreshView reads Parent.Name for the first cell.
        /// </summary>
        private Book _Parent;

        /// <summary>
        /// RefreshView shows a blank for a null NeedSkill or PNum.
        /// </summary>
        public Recipe(string name, Products products, NeedSkill needskill
            , Materials materials, PNum pnum)
        {
            this.Name = name;
            this.Products = products;
            this.NeedSkill = needskill;
            this.Materials = materials;
            this.PNum = pnum;
        }

        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        public Products Products
        {
            get { return _Products; }
            private set { _Products = value; }
        }

        public NeedSkill NeedSkill
        {
            get { return _NeedSkill; }
            private set { _NeedSkill = value; }
        }

        public Materials Materials
        {
            get { return _Materials; }
            private set { _Materials = value; }
        }

        public PNum PNum
        {
            get { return _PNum; }
            private set { _PNum = value; }
        }

        public Book Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// base(1) sets only the starting capacity; the list still grows past one item.
    /// </summary>
    public class Products : List<Item>
    {
        public Products(Item item)
            : base(1)
        {
            this.Add(item);
        }
        public Products()
            : base(1)
        {
        }

        /// <summary>
        /// Joins item names with commas and no spaces: items A and B give "A,B", and an empty list
        /// gives "".
        /// </summary>
        public override string ToString()
        {
            string text = "";
            foreach (Item item in this)
            {
                if (text != "")
                {
                    text += ",";
                }
                text += item.ToString();
            }
            return text;
        }
    }

    /// <summary>
    /// One entry per required skill; skill X at rank 3 and skill Y at rank 1 print as "X:3,Y:1".
    /// </summary>
    public class NeedSkill : List<SkillRank>
    {
        public NeedSkill(string skill, int rank)
            : base(1)
        {
            this.Add(skill, rank);
        }
        public NeedSkill()
            : base(1)
        {
        }

        /// <summary>
        /// An overload beside List.Add(SkillRank), so callers can pass the skill name and rank
        /// directly.
        /// </summary>
        public void Add(string skill, int rank)
        {
            this.Add(new SkillRank(skill, rank));
        }

        public override string ToString()
        {
            string text = "";
            foreach (SkillRank sr in this)
            {
                if (text != "")
                {
                    text += ",";
                }
                text += sr.ToString();
            }
            return text;
        }
    }

    public class SkillRank
    {
        private string _Skill;
        private int _Rank;

        public SkillRank(string skill, int rank)
        {
            this._Skill = skill;
            this._Rank = rank;
        }

        public string Skill
        {
            get { return this._Skill; }
        }

        public int Rank
        {
            get { return this._Rank; }
        }

        public override string ToString()
        {
            return this.Skill + ":" + this.Rank.ToString();
        }
    }

    /// <summary>
    /// base(3) is only an initial capacity matching the three material columns; more entries are
    /// allowed.
    /// </summary>
    public class Materials : List<Material>
    {
        public Materials(Item item, int num)
            : base(3)
        {
            this.Add(item, num);
        }
        public Materials()
            : base(3)
        {
        }

        public void Add(Item item, int num)
        {
            this.Add(new Material(item, num));
        }

        /// <summary>
        /// X×2 and Y×1 give "X:2,Y:1"; RefreshView instead prints each Material in its own cell.
        /// </summary>
        public override string ToString()
        {
            string text = "";
            foreach (Material mat in this)
            {
                if (text != "")
                {
                    text += ",";
                }
                text += mat.ToString();
            }
            return text;
        }
    }

    public class Material
    {
        private Item _Item;
        private int _Num;

        public Material(Item item, int num)
        {
            this._Item = item;
            this._Num = num;
        }

        public Item Item
        {
            get { return this._Item; }
        }

        public int Num
        {
            get { return this._Num; }
        }

        public override string ToString()
        {
            // Calls Item.ToString, so Item must not be null here.
            return this.Item.ToString() + ":" + this.Num.ToString();
        }
    }

    /// <summary>
    /// Holds the count range as two ints; PNum(2, 5) prints "2-5", and equal bounds still print
    /// both, as in "3-3".
    /// </summary>
    public class PNum
    {
        private int _Lower;
        private int _Upper;

        public PNum(int lower, int upper)
        {
            this._Lower = lower;
            this._Upper = upper;
        }

        public int Lower
        {
            get { return this._Lower; }
        }

        public int Upper
        {
            get { return this._Upper; }
        }

        public override string ToString()
        {
            return this.Lower.ToString() + "-" + this.Upper.ToString();
        }
    }
}
