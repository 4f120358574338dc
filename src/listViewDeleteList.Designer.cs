namespace Amazon2
{
    partial class listViewDeleteList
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxISBN = new System.Windows.Forms.TextBox();
            this.labelHantei = new System.Windows.Forms.Label();
            this.labelHanteiKekka = new System.Windows.Forms.Label();
            this.labelKakaku1 = new System.Windows.Forms.Label();
            this.labelKakaku1Hyoji = new System.Windows.Forms.Label();
            this.labelJyotai1 = new System.Windows.Forms.Label();
            this.labelJyotai2 = new System.Windows.Forms.Label();
            this.labelKakaku2Hyoji = new System.Windows.Forms.Label();
            this.labelKakaku2 = new System.Windows.Forms.Label();
            this.labelJyotai3 = new System.Windows.Forms.Label();
            this.labelKakaku3Hyoji = new System.Windows.Forms.Label();
            this.labelKakaku3 = new System.Windows.Forms.Label();
            this.labelRankHyoji = new System.Windows.Forms.Label();
            this.labelRank = new System.Windows.Forms.Label();
            this.listViewSyuppinList = new System.Windows.Forms.ListView();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.buttonKankyo = new System.Windows.Forms.Button();
            this.buttonSyupinlist = new System.Windows.Forms.Button();
            this.labelKijyunkakaku = new System.Windows.Forms.Label();
            this.labelKijyunrank = new System.Windows.Forms.Label();
            this.textBoxKijyunkakaku = new System.Windows.Forms.TextBox();
            this.textBoxKijyunrank = new System.Windows.Forms.TextBox();
            this.labelISBN10 = new System.Windows.Forms.Label();
            this.textBoxSyuppin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSyohinmei = new System.Windows.Forms.Label();
            this.labelSKU = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelKakaku = new System.Windows.Forms.Label();
            this.labelSuryo = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelCondition = new System.Windows.Forms.Label();
            this.listViewDelete = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDelete = new System.Windows.Forms.TextBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品コード";
            // 
            // textBoxISBN
            // 
            this.textBoxISBN.AcceptsReturn = true;
            this.textBoxISBN.Location = new System.Drawing.Point(70, 57);
            this.textBoxISBN.Name = "textBoxISBN";
            this.textBoxISBN.Size = new System.Drawing.Size(100, 19);
            this.textBoxISBN.TabIndex = 1;
            // 
            // labelHantei
            // 
            this.labelHantei.AutoSize = true;
            this.labelHantei.Location = new System.Drawing.Point(18, 117);
            this.labelHantei.Name = "labelHantei";
            this.labelHantei.Size = new System.Drawing.Size(29, 12);
            this.labelHantei.TabIndex = 2;
            this.labelHantei.Text = "判定";
            // 
            // labelHanteiKekka
            // 
            this.labelHanteiKekka.AutoSize = true;
            this.labelHanteiKekka.BackColor = System.Drawing.Color.White;
            this.labelHanteiKekka.Location = new System.Drawing.Point(53, 117);
            this.labelHanteiKekka.Name = "labelHanteiKekka";
            this.labelHanteiKekka.Size = new System.Drawing.Size(11, 12);
            this.labelHanteiKekka.TabIndex = 3;
            this.labelHanteiKekka.Text = "-";
            // 
            // labelKakaku1
            // 
            this.labelKakaku1.AutoSize = true;
            this.labelKakaku1.Location = new System.Drawing.Point(18, 144);
            this.labelKakaku1.Name = "labelKakaku1";
            this.labelKakaku1.Size = new System.Drawing.Size(37, 12);
            this.labelKakaku1.TabIndex = 4;
            this.labelKakaku1.Text = "価格１";
            // 
            // labelKakaku1Hyoji
            // 
            this.labelKakaku1Hyoji.AutoSize = true;
            this.labelKakaku1Hyoji.BackColor = System.Drawing.Color.White;
            this.labelKakaku1Hyoji.Location = new System.Drawing.Point(61, 144);
            this.labelKakaku1Hyoji.Name = "labelKakaku1Hyoji";
            this.labelKakaku1Hyoji.Size = new System.Drawing.Size(41, 12);
            this.labelKakaku1Hyoji.TabIndex = 5;
            this.labelKakaku1Hyoji.Text = "999999";
            // 
            // labelJyotai1
            // 
            this.labelJyotai1.AutoSize = true;
            this.labelJyotai1.BackColor = System.Drawing.Color.White;
            this.labelJyotai1.Location = new System.Drawing.Point(108, 144);
            this.labelJyotai1.Name = "labelJyotai1";
            this.labelJyotai1.Size = new System.Drawing.Size(37, 12);
            this.labelJyotai1.TabIndex = 6;
            this.labelJyotai1.Text = "状態１";
            // 
            // labelJyotai2
            // 
            this.labelJyotai2.AutoSize = true;
            this.labelJyotai2.BackColor = System.Drawing.Color.White;
            this.labelJyotai2.Location = new System.Drawing.Point(108, 169);
            this.labelJyotai2.Name = "labelJyotai2";
            this.labelJyotai2.Size = new System.Drawing.Size(35, 12);
            this.labelJyotai2.TabIndex = 9;
            this.labelJyotai2.Text = "状態2";
            // 
            // labelKakaku2Hyoji
            // 
            this.labelKakaku2Hyoji.AutoSize = true;
            this.labelKakaku2Hyoji.BackColor = System.Drawing.Color.White;
            this.labelKakaku2Hyoji.Location = new System.Drawing.Point(61, 169);
            this.labelKakaku2Hyoji.Name = "labelKakaku2Hyoji";
            this.labelKakaku2Hyoji.Size = new System.Drawing.Size(41, 12);
            this.labelKakaku2Hyoji.TabIndex = 8;
            this.labelKakaku2Hyoji.Text = "999999";
            // 
            // labelKakaku2
            // 
            this.labelKakaku2.AutoSize = true;
            this.labelKakaku2.Location = new System.Drawing.Point(18, 169);
            this.labelKakaku2.Name = "labelKakaku2";
            this.labelKakaku2.Size = new System.Drawing.Size(35, 12);
            this.labelKakaku2.TabIndex = 7;
            this.labelKakaku2.Text = "価格2";
            // 
            // labelJyotai3
            // 
            this.labelJyotai3.AutoSize = true;
            this.labelJyotai3.BackColor = System.Drawing.Color.White;
            this.labelJyotai3.Location = new System.Drawing.Point(108, 194);
            this.labelJyotai3.Name = "labelJyotai3";
            this.labelJyotai3.Size = new System.Drawing.Size(35, 12);
            this.labelJyotai3.TabIndex = 12;
            this.labelJyotai3.Text = "状態3";
            // 
            // labelKakaku3Hyoji
            // 
            this.labelKakaku3Hyoji.AutoSize = true;
            this.labelKakaku3Hyoji.BackColor = System.Drawing.Color.White;
            this.labelKakaku3Hyoji.Location = new System.Drawing.Point(61, 194);
            this.labelKakaku3Hyoji.Name = "labelKakaku3Hyoji";
            this.labelKakaku3Hyoji.Size = new System.Drawing.Size(41, 12);
            this.labelKakaku3Hyoji.TabIndex = 11;
            this.labelKakaku3Hyoji.Text = "999999";
            // 
            // labelKakaku3
            // 
            this.labelKakaku3.AutoSize = true;
            this.labelKakaku3.Location = new System.Drawing.Point(18, 194);
            this.labelKakaku3.Name = "labelKakaku3";
            this.labelKakaku3.Size = new System.Drawing.Size(35, 12);
            this.labelKakaku3.TabIndex = 10;
            this.labelKakaku3.Text = "価格3";
            // 
            // labelRankHyoji
            // 
            this.labelRankHyoji.AutoSize = true;
            this.labelRankHyoji.BackColor = System.Drawing.Color.White;
            this.labelRankHyoji.Location = new System.Drawing.Point(74, 219);
            this.labelRankHyoji.Name = "labelRankHyoji";
            this.labelRankHyoji.Size = new System.Drawing.Size(47, 12);
            this.labelRankHyoji.TabIndex = 13;
            this.labelRankHyoji.Text = "9999999";
            // 
            // labelRank
            // 
            this.labelRank.AutoSize = true;
            this.labelRank.Location = new System.Drawing.Point(18, 219);
            this.labelRank.Name = "labelRank";
            this.labelRank.Size = new System.Drawing.Size(50, 12);
            this.labelRank.TabIndex = 14;
            this.labelRank.Text = "ランキング";
            // 
            // listViewSyuppinList
            // 
            this.listViewSyuppinList.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.listViewSyuppinList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.listViewSyuppinList.LabelEdit = true;
            this.listViewSyuppinList.Location = new System.Drawing.Point(341, 117);
            this.listViewSyuppinList.Name = "listViewSyuppinList";
            this.listViewSyuppinList.Size = new System.Drawing.Size(434, 51);
            this.listViewSyuppinList.TabIndex = 22;
            this.listViewSyuppinList.UseCompatibleStateImageBehavior = false;
            this.listViewSyuppinList.View = System.Windows.Forms.View.Details;
            this.listViewSyuppinList.Visible = false;
            this.listViewSyuppinList.SelectedIndexChanged += new System.EventHandler(this.listViewSyuppinList_SelectedIndexChanged);
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "商品名";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "出品ID";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "出品者SKU";
            this.columnHeader2.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "価格";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "出品日";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "商品IDタイプ";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "コメント";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "コンディション";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "国外配送可";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "商品ID";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "在庫数";
            // 
            // buttonKankyo
            // 
            this.buttonKankyo.Location = new System.Drawing.Point(263, 82);
            this.buttonKankyo.Name = "buttonKankyo";
            this.buttonKankyo.Size = new System.Drawing.Size(75, 23);
            this.buttonKankyo.TabIndex = 23;
            this.buttonKankyo.Text = "基準設定";
            this.buttonKankyo.UseVisualStyleBackColor = true;
            this.buttonKankyo.Click += new System.EventHandler(this.buttonKankyo_Click);
            // 
            // buttonSyupinlist
            // 
            this.buttonSyupinlist.Location = new System.Drawing.Point(545, 4);
            this.buttonSyupinlist.Name = "buttonSyupinlist";
            this.buttonSyupinlist.Size = new System.Drawing.Size(75, 23);
            this.buttonSyupinlist.TabIndex = 24;
            this.buttonSyupinlist.Text = "出品リスト";
            this.buttonSyupinlist.UseVisualStyleBackColor = true;
            this.buttonSyupinlist.Click += new System.EventHandler(this.buttonSyupinlist_Click);
            // 
            // labelKijyunkakaku
            // 
            this.labelKijyunkakaku.AutoSize = true;
            this.labelKijyunkakaku.Location = new System.Drawing.Point(4, 87);
            this.labelKijyunkakaku.Name = "labelKijyunkakaku";
            this.labelKijyunkakaku.Size = new System.Drawing.Size(53, 12);
            this.labelKijyunkakaku.TabIndex = 33;
            this.labelKijyunkakaku.Text = "基準価格";
            // 
            // labelKijyunrank
            // 
            this.labelKijyunrank.AutoSize = true;
            this.labelKijyunrank.Location = new System.Drawing.Point(120, 87);
            this.labelKijyunrank.Name = "labelKijyunrank";
            this.labelKijyunrank.Size = new System.Drawing.Size(54, 12);
            this.labelKijyunrank.TabIndex = 34;
            this.labelKijyunrank.Text = "基準ランク";
            // 
            // textBoxKijyunkakaku
            // 
            this.textBoxKijyunkakaku.AcceptsReturn = true;
            this.textBoxKijyunkakaku.Enabled = false;
            this.textBoxKijyunkakaku.Location = new System.Drawing.Point(70, 84);
            this.textBoxKijyunkakaku.Name = "textBoxKijyunkakaku";
            this.textBoxKijyunkakaku.Size = new System.Drawing.Size(44, 19);
            this.textBoxKijyunkakaku.TabIndex = 35;
            this.textBoxKijyunkakaku.TextChanged += new System.EventHandler(this.textBoxKijyunkakaku_TextChanged);
            // 
            // textBoxKijyunrank
            // 
            this.textBoxKijyunrank.AcceptsReturn = true;
            this.textBoxKijyunrank.Enabled = false;
            this.textBoxKijyunrank.Location = new System.Drawing.Point(180, 84);
            this.textBoxKijyunrank.Name = "textBoxKijyunrank";
            this.textBoxKijyunrank.Size = new System.Drawing.Size(77, 19);
            this.textBoxKijyunrank.TabIndex = 36;
            // 
            // labelISBN10
            // 
            this.labelISBN10.AutoSize = true;
            this.labelISBN10.Location = new System.Drawing.Point(176, 62);
            this.labelISBN10.Name = "labelISBN10";
            this.labelISBN10.Size = new System.Drawing.Size(50, 12);
            this.labelISBN10.TabIndex = 37;
            this.labelISBN10.Text = "isbn10桁";
            // 
            // textBoxSyuppin
            // 
            this.textBoxSyuppin.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxSyuppin.Location = new System.Drawing.Point(70, 6);
            this.textBoxSyuppin.Name = "textBoxSyuppin";
            this.textBoxSyuppin.Size = new System.Drawing.Size(469, 19);
            this.textBoxSyuppin.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "出品リスト";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(161, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "商品名";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(161, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "出品者SKU";
            // 
            // labelSyohinmei
            // 
            this.labelSyohinmei.AutoSize = true;
            this.labelSyohinmei.BackColor = System.Drawing.Color.White;
            this.labelSyohinmei.Location = new System.Drawing.Point(208, 117);
            this.labelSyohinmei.Name = "labelSyohinmei";
            this.labelSyohinmei.Size = new System.Drawing.Size(41, 12);
            this.labelSyohinmei.TabIndex = 42;
            this.labelSyohinmei.Text = "商品名";
            // 
            // labelSKU
            // 
            this.labelSKU.AutoSize = true;
            this.labelSKU.BackColor = System.Drawing.Color.White;
            this.labelSKU.Location = new System.Drawing.Point(230, 144);
            this.labelSKU.Name = "labelSKU";
            this.labelSKU.Size = new System.Drawing.Size(63, 12);
            this.labelSKU.TabIndex = 43;
            this.labelSKU.Text = "出品者SKU";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(161, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "価格";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "数量";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(161, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "コメント";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(161, 244);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 12);
            this.label8.TabIndex = 47;
            this.label8.Text = "コンディション";
            // 
            // labelKakaku
            // 
            this.labelKakaku.AutoSize = true;
            this.labelKakaku.BackColor = System.Drawing.Color.White;
            this.labelKakaku.Location = new System.Drawing.Point(230, 169);
            this.labelKakaku.Name = "labelKakaku";
            this.labelKakaku.Size = new System.Drawing.Size(29, 12);
            this.labelKakaku.TabIndex = 48;
            this.labelKakaku.Text = "価格";
            // 
            // labelSuryo
            // 
            this.labelSuryo.AutoSize = true;
            this.labelSuryo.BackColor = System.Drawing.Color.White;
            this.labelSuryo.Location = new System.Drawing.Point(230, 194);
            this.labelSuryo.Name = "labelSuryo";
            this.labelSuryo.Size = new System.Drawing.Size(29, 12);
            this.labelSuryo.TabIndex = 49;
            this.labelSuryo.Text = "数量";
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.BackColor = System.Drawing.Color.White;
            this.labelComment.Location = new System.Drawing.Point(230, 219);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(38, 12);
            this.labelComment.TabIndex = 50;
            this.labelComment.Text = "コメント";
            // 
            // labelCondition
            // 
            this.labelCondition.AutoSize = true;
            this.labelCondition.BackColor = System.Drawing.Color.White;
            this.labelCondition.Location = new System.Drawing.Point(231, 244);
            this.labelCondition.Name = "labelCondition";
            this.labelCondition.Size = new System.Drawing.Size(64, 12);
            this.labelCondition.TabIndex = 51;
            this.labelCondition.Text = "コンディション";
            // 
            // listViewDelete
            // 
            this.listViewDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.listViewDelete.CheckBoxes = true;
            this.listViewDelete.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23});
            this.listViewDelete.LabelEdit = true;
            this.listViewDelete.Location = new System.Drawing.Point(12, 259);
            this.listViewDelete.Name = "listViewDelete";
            this.listViewDelete.Size = new System.Drawing.Size(608, 175);
            this.listViewDelete.TabIndex = 52;
            this.listViewDelete.UseCompatibleStateImageBehavior = false;
            this.listViewDelete.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "商品名";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "出品ID";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "出品者SKU";
            this.columnHeader14.Width = 82;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "価格";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "数量";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "出品日";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "商品IDタイプ";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "コメント";
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "コンディション";
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "国外配送可";
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "商品ID";
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "在庫数";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(263, 55);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 53;
            this.buttonWrite.Text = "削除取消";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "削除データ";
            // 
            // textBoxDelete
            // 
            this.textBoxDelete.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxDelete.Location = new System.Drawing.Point(70, 32);
            this.textBoxDelete.Name = "textBoxDelete";
            this.textBoxDelete.Size = new System.Drawing.Size(469, 19);
            this.textBoxDelete.TabIndex = 55;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(545, 30);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 56;
            this.buttonDelete.Text = "削除データ";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // listViewDeleteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.textBoxDelete);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.listViewDelete);
            this.Controls.Add(this.labelCondition);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelSuryo);
            this.Controls.Add(this.labelKakaku);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelSKU);
            this.Controls.Add(this.labelSyohinmei);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSyuppin);
            this.Controls.Add(this.labelISBN10);
            this.Controls.Add(this.textBoxKijyunrank);
            this.Controls.Add(this.textBoxKijyunkakaku);
            this.Controls.Add(this.labelKijyunrank);
            this.Controls.Add(this.labelKijyunkakaku);
            this.Controls.Add(this.buttonSyupinlist);
            this.Controls.Add(this.buttonKankyo);
            this.Controls.Add(this.listViewSyuppinList);
            this.Controls.Add(this.labelRank);
            this.Controls.Add(this.labelRankHyoji);
            this.Controls.Add(this.labelJyotai3);
            this.Controls.Add(this.labelKakaku3Hyoji);
            this.Controls.Add(this.labelKakaku3);
            this.Controls.Add(this.labelJyotai2);
            this.Controls.Add(this.labelKakaku2Hyoji);
            this.Controls.Add(this.labelKakaku2);
            this.Controls.Add(this.labelJyotai1);
            this.Controls.Add(this.labelKakaku1Hyoji);
            this.Controls.Add(this.labelKakaku1);
            this.Controls.Add(this.labelHantei);
            this.Controls.Add(this.textBoxISBN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelHanteiKekka);
            this.KeyPreview = true;
            this.Name = "listViewDeleteList";
            this.Text = "リストラ君(体験版)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxISBN;
        private System.Windows.Forms.Label labelHantei;
        private System.Windows.Forms.Label labelHanteiKekka;
        private System.Windows.Forms.Label labelKakaku1;
        private System.Windows.Forms.Label labelKakaku1Hyoji;
        private System.Windows.Forms.Label labelJyotai1;
        private System.Windows.Forms.Label labelJyotai2;
        private System.Windows.Forms.Label labelKakaku2Hyoji;
        private System.Windows.Forms.Label labelKakaku2;
        private System.Windows.Forms.Label labelJyotai3;
        private System.Windows.Forms.Label labelKakaku3Hyoji;
        private System.Windows.Forms.Label labelKakaku3;
        private System.Windows.Forms.Label labelRankHyoji;
        private System.Windows.Forms.Label labelRank;
        private System.Windows.Forms.ListView listViewSyuppinList;
        private System.Windows.Forms.Button buttonKankyo;
        private System.Windows.Forms.Button buttonSyupinlist;
        private System.Windows.Forms.Label labelKijyunkakaku;
        private System.Windows.Forms.Label labelKijyunrank;
        private System.Windows.Forms.TextBox textBoxKijyunkakaku;
        private System.Windows.Forms.TextBox textBoxKijyunrank;
        private System.Windows.Forms.ColumnHeader columnHeader0;
        private System.Windows.Forms.Label labelISBN10;
        private System.Windows.Forms.TextBox textBoxSyuppin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelSyohinmei;
        private System.Windows.Forms.Label labelSKU;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelKakaku;
        private System.Windows.Forms.Label labelSuryo;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelCondition;
        private System.Windows.Forms.ListView listViewDelete;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDelete;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
    }
}
