/*
 * Starts the Windows Forms app and runs a recipe search window. On load the form builds an
 * ItemMaster and a BookMaster that shares it. It reads Food.txt through the item reader, then
 * Cooking.txt through the recipe reader, and fills the property drop-down from Food's collected
 * properties. Each search box acts on Enter: it turns its text into terms or ranges, asks the
 * BookMaster (or Food.Search) for a Book, and hands that Book to RefreshView, which rebuilds the
 * list from scratch. The handlers depend on the masters that MainForm_Load creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GVORecipe
{
    static class GVORecipe
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    public partial class MainForm : Form
    {
        ItemMaster imaster;
        BookMaster bmaster;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            imaster = new ItemMaster();
            bmaster = new BookMaster(imaster);

            ItemFileReader ifr = new ItemFileReader(imaster);
            ifr.Read("Food.txt");

            RecipeFileReader rfr = new RecipeFileReader(bmaster);
            rfr.Read("Cooking.txt");
            
            // This first entry means no filter; textBoxVit_KeyDown compares against the same
            // literal, so the two must match.
            comboBoxProperty.Items.Add("指定なし");
            comboBoxProperty.Items.AddRange(Food.GetProperties().ToArray());
            comboBoxProperty.Text = "指定なし";
        }

        #region Refresh
        /// <summary>
        /// Each recipe becomes one row whose cells follow the designer's column order: book,
        /// recipe, products, vit, fat, property, count, skill, then one cell per material. A null
        /// Book just leaves the list empty.
        /// </summary>
        private void RefreshView(Book forview)
        {
            this.recipeView.Items.Clear();

            if (forview == null) return;

            foreach (Recipe r in forview)
            {
                ListViewItem lv;
                lv = new ListViewItem(r.Parent.Name);
                lv.SubItems.Add(r.Name);
                lv.SubItems.Add(r.Products.ToString());
                // Only the first product is checked; when it is not a Food, three blanks fill the
                // food cells so the later cells stay under their columns.
                Food f = r.Products[0] as Food;
                if (f != null)
                {
                    lv.SubItems.Add(f.Vit.ToString());
                    lv.SubItems.Add(f.Fat.ToString());
                    if (f.Property != null)
                    {
                        lv.SubItems.Add(f.Property);
                    }
                    else
                    {
                        lv.SubItems.Add("");
                    }
                }
                else
                {
                    lv.SubItems.Add("");
                    lv.SubItems.Add("");
                    lv.SubItems.Add("");
                }
                if (r.PNum != null)
                {
                    lv.SubItems.Add(r.PNum.ToString());
                }
                else
                {
                    lv.SubItems.Add("");
                }
                if (r.NeedSkill != null)
                {
                    lv.SubItems.Add(r.NeedSkill.ToString());
                }
                else
                {
                    lv.SubItems.Add("");
                }
                // One cell per material entry, so three materials fill 材料1 to 材料3; a null entry
                // gives a blank cell.
                for (int i = 0; i < r.Materials.Count; i++)
                {
                    if (r.Materials[i] == null)
                    {
                        lv.SubItems.Add("");
                    }
                    else
                    {
                        lv.SubItems.Add(r.Materials[i].ToString());
                    }
                }
                this.recipeView.Items.Add(lv);
            }
        }
        #endregion

        #region event handlers
        private void textBoxMT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string text = this.textBoxMT.Text;
                string[] ss = text.Split(new char[] { '　', ' ' }
                        , StringSplitOptions.RemoveEmptyEntries);
                this.RefreshView(this.bmaster.MaterialSearch(ss));
            }
        }

        private void textBoxLMT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string text = this.textBoxLMT.Text;
                string[] ss = text.Split(new char[] { '　', ' ' }
                        , StringSplitOptions.RemoveEmptyEntries);
                this.RefreshView(this.bmaster.LimitedMaterialSearch(ss, checkBoxRecursive.Checked));
            }
        }

        private void textBoxP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string text = this.textBoxP.Text;
                this.RefreshView(this.bmaster.ProductSearch(text));
            }
        }

        private void textBoxVit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string text = this.textBoxVit.Text;
                int vf, vt;
                ReadRange(text, out vf, out vt);

                string property = comboBoxProperty.Text;
                Book b;
                // The no-filter entry is passed on as null rather than as its label.
                if (property == "指定なし")
                {
                    b = Food.Search(vf, vt, null, bmaster);
                }
                else
                {
                    b = Food.Search(vf, vt, property, bmaster);
                }

                RefreshView(b);
            }
        }

        private void textBoxSkill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string text = this.textBoxSkill.Text;
                // Each entry is "skill:range", as the skill column shows it, e.g. "調理:1-3".
                string[] ss = text.Split(new char[] { '　', ' ' }
                        , StringSplitOptions.RemoveEmptyEntries);
                SkillRanges sr = new SkillRanges();
                foreach (string s in ss)
                {
                    // Without a colon, the skill and the range both come from the same word: "調理"
                    // gives skill "調理" with range int.MinValue..int.MaxValue.
                    string[] skillrange = s.Split(':');
                    int lower, upper;
                    ReadRange(skillrange[skillrange.Length - 1], out lower, out upper);
                    sr.Apply(skillrange[0], lower, upper);
                }
                this.RefreshView(this.bmaster.LimitedSkillSearch(sr));
            }
        }

        #endregion

        /// <summary>
        /// Parses "a-b" into bounds, leaving a missing or unparsable side open: "10-20" gives
        /// 10..20, "50-" gives 50..int.MaxValue and "-30" gives int.MinValue..30. Because '-' is
        /// the separator, negative numbers cannot be entered.
        /// </summary>
        public static void ReadRange(string text, out int lower, out int upper)
        {
            string[] ss = text.Split(new char[] { '-' });
            try
            {
                lower = Convert.ToInt32(ss[0]);
            }
            catch
            {
                lower = int.MinValue;
            }

            // ss[1] is absent when the text has no dash; the catch turns that
            // IndexOutOfRangeException into an open upper bound.
            try
            {
                upper = Convert.ToInt32(ss[1]);
            }
            catch
            {
                upper = int.MaxValue;
            }

            // With no dash a single number means an exact match, e.g. "40" gives 40..40; an empty
            // box stays open.
            if (ss.Length <= 1 && lower != int.MinValue)
                upper = lower;
        }

        /// <summary>
        /// Enter in the drop-down runs the same food search as the vit box, using the current
        /// values of both controls.
        /// </summary>
        private void comboBoxProperty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBoxVit_KeyDown(sender, e);
            }
        }
    }
}
