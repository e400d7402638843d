namespace GVORecipe
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.tabControlSearch = new System.Windows.Forms.TabControl();
            this.materialSearchPage = new System.Windows.Forms.TabPage();
            this.textBoxMT = new System.Windows.Forms.TextBox();
            this.limitedMaterialSearchPage = new System.Windows.Forms.TabPage();
            this.checkBoxRecursive = new System.Windows.Forms.CheckBox();
            this.textBoxLMT = new System.Windows.Forms.TextBox();
            this.productSearchPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxP = new System.Windows.Forms.TextBox();
            this.foodSearchPage = new System.Windows.Forms.TabPage();
            this.comboBoxProperty = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxVit = new System.Windows.Forms.TextBox();
            this.panelSkill = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSkill = new System.Windows.Forms.TextBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.recipeView = new System.Windows.Forms.ListView();
            this.colBook = new System.Windows.Forms.ColumnHeader();
            this.colRecipe = new System.Windows.Forms.ColumnHeader();
            this.colProducts = new System.Windows.Forms.ColumnHeader();
            this.colVit = new System.Windows.Forms.ColumnHeader();
            this.colFat = new System.Windows.Forms.ColumnHeader();
            this.colProperty = new System.Windows.Forms.ColumnHeader();
            this.colPNum = new System.Windows.Forms.ColumnHeader();
            this.colSkill = new System.Windows.Forms.ColumnHeader();
            this.colMat1 = new System.Windows.Forms.ColumnHeader();
            this.colMat2 = new System.Windows.Forms.ColumnHeader();
            this.colMat3 = new System.Windows.Forms.ColumnHeader();
            this.panelTop.SuspendLayout();
            this.tabControlSearch.SuspendLayout();
            this.materialSearchPage.SuspendLayout();
            this.limitedMaterialSearchPage.SuspendLayout();
            this.productSearchPage.SuspendLayout();
            this.foodSearchPage.SuspendLayout();
            this.panelSkill.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.tabControlSearch);
            this.panelTop.Controls.Add(this.panelSkill);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(792, 80);
            this.panelTop.TabIndex = 0;
            // 
            // tabControlSearch
            // 
            this.tabControlSearch.Controls.Add(this.materialSearchPage);
            this.tabControlSearch.Controls.Add(this.limitedMaterialSearchPage);
            this.tabControlSearch.Controls.Add(this.productSearchPage);
            this.tabControlSearch.Controls.Add(this.foodSearchPage);
            this.tabControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedIndex = 0;
            this.tabControlSearch.Size = new System.Drawing.Size(632, 80);
            this.tabControlSearch.TabIndex = 0;
            this.tabControlSearch.TabStop = false;
            // 
            // materialSearchPage
            // 
            this.materialSearchPage.Controls.Add(this.textBoxMT);
            this.materialSearchPage.Location = new System.Drawing.Point(4, 21);
            this.materialSearchPage.Name = "materialSearchPage";
            this.materialSearchPage.Padding = new System.Windows.Forms.Padding(3);
            this.materialSearchPage.Size = new System.Drawing.Size(624, 55);
            this.materialSearchPage.TabIndex = 0;
            this.materialSearchPage.Text = "使用材料";
            this.materialSearchPage.UseVisualStyleBackColor = true;
            // 
            // textBoxMT
            // 
            this.textBoxMT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMT.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMT.Location = new System.Drawing.Point(6, 6);
            this.textBoxMT.Name = "textBoxMT";
            this.textBoxMT.Size = new System.Drawing.Size(612, 23);
            this.textBoxMT.TabIndex = 0;
            this.textBoxMT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMT_KeyDown);
            // 
            // limitedMaterialSearchPage
            // 
            this.limitedMaterialSearchPage.Controls.Add(this.checkBoxRecursive);
            this.limitedMaterialSearchPage.Controls.Add(this.textBoxLMT);
            this.limitedMaterialSearchPage.Location = new System.Drawing.Point(4, 21);
            this.limitedMaterialSearchPage.Name = "limitedMaterialSearchPage";
            this.limitedMaterialSearchPage.Padding = new System.Windows.Forms.Padding(3);
            this.limitedMaterialSearchPage.Size = new System.Drawing.Size(624, 55);
            this.limitedMaterialSearchPage.TabIndex = 1;
            this.limitedMaterialSearchPage.Text = "材料絞込み";
            this.limitedMaterialSearchPage.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecursive
            // 
            this.checkBoxRecursive.AutoSize = true;
            this.checkBoxRecursive.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxRecursive.Location = new System.Drawing.Point(460, 32);
            this.checkBoxRecursive.Name = "checkBoxRecursive";
            this.checkBoxRecursive.Size = new System.Drawing.Size(158, 20);
            this.checkBoxRecursive.TabIndex = 3;
            this.checkBoxRecursive.Text = "再帰的に（重いかも）";
            this.checkBoxRecursive.UseVisualStyleBackColor = true;
            // 
            // textBoxLMT
            // 
            this.textBoxLMT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLMT.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxLMT.Location = new System.Drawing.Point(6, 6);
            this.textBoxLMT.Name = "textBoxLMT";
            this.textBoxLMT.Size = new System.Drawing.Size(612, 23);
            this.textBoxLMT.TabIndex = 1;
            this.textBoxLMT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLMT_KeyDown);
            // 
            // productSearchPage
            // 
            this.productSearchPage.Controls.Add(this.label1);
            this.productSearchPage.Controls.Add(this.textBoxP);
            this.productSearchPage.Location = new System.Drawing.Point(4, 21);
            this.productSearchPage.Name = "productSearchPage";
            this.productSearchPage.Padding = new System.Windows.Forms.Padding(3);
            this.productSearchPage.Size = new System.Drawing.Size(624, 55);
            this.productSearchPage.TabIndex = 2;
            this.productSearchPage.Text = "完成品";
            this.productSearchPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "部分一致しませんｗｗｗサーセンｗｗｗｗｗｗｗ";
            // 
            // textBoxP
            // 
            this.textBoxP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxP.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxP.Location = new System.Drawing.Point(6, 6);
            this.textBoxP.Name = "textBoxP";
            this.textBoxP.Size = new System.Drawing.Size(612, 23);
            this.textBoxP.TabIndex = 2;
            this.textBoxP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxP_KeyDown);
            // 
            // foodSearchPage
            // 
            this.foodSearchPage.Controls.Add(this.comboBoxProperty);
            this.foodSearchPage.Controls.Add(this.label4);
            this.foodSearchPage.Controls.Add(this.label3);
            this.foodSearchPage.Controls.Add(this.label2);
            this.foodSearchPage.Controls.Add(this.textBoxVit);
            this.foodSearchPage.Location = new System.Drawing.Point(4, 21);
            this.foodSearchPage.Name = "foodSearchPage";
            this.foodSearchPage.Padding = new System.Windows.Forms.Padding(3);
            this.foodSearchPage.Size = new System.Drawing.Size(624, 55);
            this.foodSearchPage.TabIndex = 3;
            this.foodSearchPage.Text = "料理";
            this.foodSearchPage.UseVisualStyleBackColor = true;
            // 
            // comboBoxProperty
            // 
            this.comboBoxProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProperty.FormattingEnabled = true;
            this.comboBoxProperty.Location = new System.Drawing.Point(100, 29);
            this.comboBoxProperty.Name = "comboBoxProperty";
            this.comboBoxProperty.Size = new System.Drawing.Size(121, 20);
            this.comboBoxProperty.TabIndex = 7;
            this.comboBoxProperty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxProperty_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(51, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "特性";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(227, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(391, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "10-20とか50-（50以上）とか-30（30以下）のように入れてね！";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "回復行動力";
            // 
            // textBoxVit
            // 
            this.textBoxVit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxVit.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxVit.Location = new System.Drawing.Point(100, 5);
            this.textBoxVit.Name = "textBoxVit";
            this.textBoxVit.Size = new System.Drawing.Size(121, 19);
            this.textBoxVit.TabIndex = 3;
            this.textBoxVit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxVit_KeyDown);
            // 
            // panelSkill
            // 
            this.panelSkill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSkill.Controls.Add(this.label5);
            this.panelSkill.Controls.Add(this.textBoxSkill);
            this.panelSkill.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSkill.Location = new System.Drawing.Point(632, 0);
            this.panelSkill.Name = "panelSkill";
            this.panelSkill.Size = new System.Drawing.Size(160, 80);
            this.panelSkill.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "スキル";
            // 
            // textBoxSkill
            // 
            this.textBoxSkill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSkill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSkill.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSkill.Location = new System.Drawing.Point(3, 30);
            this.textBoxSkill.Name = "textBoxSkill";
            this.textBoxSkill.Size = new System.Drawing.Size(150, 23);
            this.textBoxSkill.TabIndex = 1;
            this.textBoxSkill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSkill_KeyDown);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.recipeView);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 80);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(792, 373);
            this.panelBottom.TabIndex = 1;
            // 
            // recipeView
            // 
            this.recipeView.AllowColumnReorder = true;
            this.recipeView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBook,
            this.colRecipe,
            this.colProducts,
            this.colVit,
            this.colFat,
            this.colProperty,
            this.colPNum,
            this.colSkill,
            this.colMat1,
            this.colMat2,
            this.colMat3});
            this.recipeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recipeView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.recipeView.FullRowSelect = true;
            this.recipeView.Location = new System.Drawing.Point(0, 0);
            this.recipeView.MultiSelect = false;
            this.recipeView.Name = "recipeView";
            this.recipeView.Size = new System.Drawing.Size(792, 373);
            this.recipeView.TabIndex = 0;
            this.recipeView.TabStop = false;
            this.recipeView.UseCompatibleStateImageBehavior = false;
            this.recipeView.View = System.Windows.Forms.View.Details;
            // 
            // colBook
            // 
            this.colBook.DisplayIndex = 9;
            this.colBook.Text = "レシピ帳";
            this.colBook.Width = 110;
            // 
            // colRecipe
            // 
            this.colRecipe.DisplayIndex = 10;
            this.colRecipe.Text = "レシピ";
            this.colRecipe.Width = 110;
            // 
            // colProducts
            // 
            this.colProducts.DisplayIndex = 0;
            this.colProducts.Text = "作成物";
            this.colProducts.Width = 80;
            // 
            // colVit
            // 
            this.colVit.DisplayIndex = 1;
            this.colVit.Text = "行動";
            this.colVit.Width = 36;
            // 
            // colFat
            // 
            this.colFat.DisplayIndex = 2;
            this.colFat.Text = "疲労";
            this.colFat.Width = 36;
            // 
            // colProperty
            // 
            this.colProperty.DisplayIndex = 3;
            this.colProperty.Text = "特殊効果";
            this.colProperty.Width = 75;
            // 
            // colPNum
            // 
            this.colPNum.DisplayIndex = 4;
            this.colPNum.Text = "数";
            this.colPNum.Width = 32;
            // 
            // colSkill
            // 
            this.colSkill.DisplayIndex = 5;
            this.colSkill.Text = "スキル";
            this.colSkill.Width = 50;
            // 
            // colMat1
            // 
            this.colMat1.DisplayIndex = 6;
            this.colMat1.Text = "材料1";
            this.colMat1.Width = 80;
            // 
            // colMat2
            // 
            this.colMat2.DisplayIndex = 7;
            this.colMat2.Text = "材料2";
            this.colMat2.Width = 80;
            // 
            // colMat3
            // 
            this.colMat3.DisplayIndex = 8;
            this.colMat3.Text = "材料3";
            this.colMat3.Width = 80;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "MainForm";
            this.Text = "まぬけ用（超絶手抜き調理限定版）";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelTop.ResumeLayout(false);
            this.tabControlSearch.ResumeLayout(false);
            this.materialSearchPage.ResumeLayout(false);
            this.materialSearchPage.PerformLayout();
            this.limitedMaterialSearchPage.ResumeLayout(false);
            this.limitedMaterialSearchPage.PerformLayout();
            this.productSearchPage.ResumeLayout(false);
            this.productSearchPage.PerformLayout();
            this.foodSearchPage.ResumeLayout(false);
            this.foodSearchPage.PerformLayout();
            this.panelSkill.ResumeLayout(false);
            this.panelSkill.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelSkill;
        private System.Windows.Forms.TabControl tabControlSearch;
        private System.Windows.Forms.TabPage materialSearchPage;
        private System.Windows.Forms.TabPage limitedMaterialSearchPage;
        private System.Windows.Forms.TabPage productSearchPage;
        private System.Windows.Forms.TabPage foodSearchPage;
        private System.Windows.Forms.TextBox textBoxMT;
        private System.Windows.Forms.ListView recipeView;
        private System.Windows.Forms.ColumnHeader colBook;
        private System.Windows.Forms.ColumnHeader colRecipe;
        private System.Windows.Forms.ColumnHeader colProducts;
        private System.Windows.Forms.ColumnHeader colVit;
        private System.Windows.Forms.ColumnHeader colFat;
        private System.Windows.Forms.ColumnHeader colProperty;
        private System.Windows.Forms.ColumnHeader colMat1;
        private System.Windows.Forms.ColumnHeader colMat2;
        private System.Windows.Forms.ColumnHeader colMat3;
        private System.Windows.Forms.ColumnHeader colPNum;
        private System.Windows.Forms.ColumnHeader colSkill;
        private System.Windows.Forms.TextBox textBoxLMT;
        private System.Windows.Forms.CheckBox checkBoxRecursive;
        private System.Windows.Forms.TextBox textBoxP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxVit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxProperty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSkill;
    }
}
