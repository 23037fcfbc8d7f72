namespace _3DPartsDraw
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ボルト(表)");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ボルト(裏)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("十字穴付ボルト(表)");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("六角穴付ボルト(表)");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("六角穴付ボルト(裏)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("アイボルト(表)");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("アイボルト(裏)");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("ちょうボルト(表)");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("ちょうボルト(裏)");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("スタッドボルト");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("ボルト", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("ナット(表)");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ナット(裏)");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("ロックナット３種");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("ロックナット２種");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("袋ナット(表)");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("袋ナット(裏)");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("ちょうナット(表)");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("ちょうナット(裏)");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("溝付ナット(表)");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("溝付ナット(裏)");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("ナット", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("＋さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("＋さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("－さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("－さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("＋丸さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("＋丸さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("－丸さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("－丸さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("＋なべ小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("＋なべ小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("－なべ小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("－なべ小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("－平小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("－平小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("－丸平小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("－丸平小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("小ネジ", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("六角穴付止めネジ(表)");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("六角穴付止めネジ(裏)");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("－止めネジ(表)");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("－止めネジ(裏)");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("止めネジ", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("平座金");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("ばね座金");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("爪付座金");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("歯付座金(内歯形)");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("歯付座金(外歯形)");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("座金", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52});
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("割りピン");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("E形止め輪");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("軸用止め輪");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("穴用止め輪");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("止め輪", new System.Windows.Forms.TreeNode[] {
            treeNode55,
            treeNode56,
            treeNode57});
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("圧縮コイルばね");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("引張りコイルばね");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("ばね", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Oリング");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("多角柱");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("多角錐");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("カラー・円柱");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("段付シャフト");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("球・真円");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("半球(表)");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("半球(裏)");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("角丸直方体");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("直方体");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("台形・四角錐");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("円錐(輪切)");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("スロープ(左)");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("スロープ(右)");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("基本図形", new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75});
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("角穴");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("丸穴");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("長穴");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("タップ");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("プロット");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("加工", new System.Windows.Forms.TreeNode[] {
            treeNode77,
            treeNode78,
            treeNode79,
            treeNode80,
            treeNode81});
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("斜歯(平)歯車");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("かさ歯車");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("ウォームホイール");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("ウォームギヤ");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("ラチェットホイール");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("スプロケットホイール");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("歯車類", new System.Windows.Forms.TreeNode[] {
            treeNode83,
            treeNode84,
            treeNode85,
            treeNode86,
            treeNode87,
            treeNode88});
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("ラジアル玉軸受");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("スラスト玉軸受");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("ラジアルころ軸受");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("円錐ころ軸受(表)");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("円錐ころ軸受(裏)");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("針状ころ軸受");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("ベアリング", new System.Windows.Forms.TreeNode[] {
            treeNode90,
            treeNode91,
            treeNode92,
            treeNode93,
            treeNode94,
            treeNode95});
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("文字");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("立体記入寸法");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("直線(位置指定)");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("直線(値指定)");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("曲線");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("枠線");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("表　罫線");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("線", new System.Windows.Forms.TreeNode[] {
            treeNode99,
            treeNode100,
            treeNode101,
            treeNode102,
            treeNode103});
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("寸法矢印");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.やり直しToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.詳細編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォント設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.線色設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.線幅設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.細線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.太線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.線種設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.実線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.破線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.点線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一点鎖線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.二点鎖線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.部品読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.矩形選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vRadio = new System.Windows.Forms.RadioButton();
            this.wRadio = new System.Windows.Forms.RadioButton();
            this.textBox = new System.Windows.Forms.TextBox();
            this.plotLabel = new System.Windows.Forms.Label();
            this.plotPanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.rightDownLabel = new System.Windows.Forms.Label();
            this.buttonImageList = new System.Windows.Forms.ImageList(this.components);
            this.leftUpLabel = new System.Windows.Forms.Label();
            this.upLabel = new System.Windows.Forms.Label();
            this.leftDownLabel = new System.Windows.Forms.Label();
            this.downLabel = new System.Windows.Forms.Label();
            this.rightUpLabel = new System.Windows.Forms.Label();
            this.partsNameLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lRadio = new System.Windows.Forms.RadioButton();
            this.mRadio = new System.Windows.Forms.RadioButton();
            this.sRadio = new System.Windows.Forms.RadioButton();
            this.strImgBox = new System.Windows.Forms.PictureBox();
            this.anakei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.anakei2Label = new System.Windows.Forms.Label();
            this.nejiNagasaLabel = new System.Windows.Forms.Label();
            this.nejiNagasaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nagasa1Label = new System.Windows.Forms.Label();
            this.nagasa1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.yobi1Label = new System.Windows.Forms.Label();
            this.yobi1ComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.hutosa2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hutosa2Label = new System.Windows.Forms.Label();
            this.naikei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.naikei2Label = new System.Windows.Forms.Label();
            this.yuukou2Label = new System.Windows.Forms.Label();
            this.zentyouNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.zentyouLabel = new System.Windows.Forms.Label();
            this.nagasa2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nagasa2Label = new System.Windows.Forms.Label();
            this.yuukouNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.yuukou1Label = new System.Windows.Forms.Label();
            this.sosenNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sosenLabel = new System.Windows.Forms.Label();
            this.heikinNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.heikinLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.arcEndLabel = new System.Windows.Forms.Label();
            this.arcEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.arcStartLabel = new System.Windows.Forms.Label();
            this.arcStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.hutosa3Label = new System.Windows.Forms.Label();
            this.hutosaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hutosaLabel = new System.Windows.Forms.Label();
            this.nagasa3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nagasa3Label = new System.Windows.Forms.Label();
            this.naikeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.naikeiLabel = new System.Windows.Forms.Label();
            this.gaikeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gaikeiLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mojyuru2Label = new System.Windows.Forms.Label();
            this.mojyuruComboBox = new System.Windows.Forms.ComboBox();
            this.nejire2Label = new System.Windows.Forms.Label();
            this.hanotakasa2Label = new System.Windows.Forms.Label();
            this.hanonagasa2Label = new System.Windows.Forms.Label();
            this.gaikei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gaikei2Label = new System.Windows.Forms.Label();
            this.hanotakasaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hanotakasa1Label = new System.Windows.Forms.Label();
            this.nejireNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nejire1Label = new System.Windows.Forms.Label();
            this.hanonagasaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hanonagasa1Label = new System.Windows.Forms.Label();
            this.ensuiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ensuiLabel = new System.Windows.Forms.Label();
            this.nagasa4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nagasa4Label = new System.Windows.Forms.Label();
            this.anakeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.anakeiLabel = new System.Windows.Forms.Label();
            this.atusa4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.atusa4Label = new System.Windows.Forms.Label();
            this.tyoukakuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tyoukakuLabel = new System.Windows.Forms.Label();
            this.makisuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.makisuLabel = new System.Windows.Forms.Label();
            this.pitchNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pitchLabel = new System.Windows.Forms.Label();
            this.hakazuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hakazuLabel = new System.Windows.Forms.Label();
            this.mojyuru1Label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rotaryNumeric = new System.Windows.Forms.NumericUpDown();
            this.scopeCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.editLabel = new System.Windows.Forms.Label();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.panel3 = new System.Windows.Forms.Panel();
            this.drawPicture = new System.Windows.Forms.PictureBox();
            this.undoPicture = new System.Windows.Forms.PictureBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lineTypeToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.実線ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.破線ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.点線ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.一点鎖線ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.二点鎖線ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lineWidthToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.細ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.太ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.sticksToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripLabel();
            this.pointToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.fontNameToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.fontSizeToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.fontStyleToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.fontColorToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plotPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strImgBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anakei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nejiNagasaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa1NumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hutosa2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naikei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zentyouNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuukouNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sosenNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heikinNumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arcEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hutosaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naikeiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaikeiNumericUpDown)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaikei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanotakasaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nejireNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanonagasaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ensuiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anakeiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atusa4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tyoukakuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.makisuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hakazuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotaryNumeric)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoPicture)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 640);
            this.panel1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.treeView1.Location = new System.Drawing.Point(0, 28);
            this.treeView1.Name = "treeView1";
            treeNode4.Name = "ノード12";
            treeNode4.Text = "ボルト(表)";
            treeNode5.Name = "ノード13";
            treeNode5.Text = "ボルト(裏)";
            treeNode6.Name = "ノード14";
            treeNode6.Text = "十字穴付ボルト(表)";
            treeNode7.Name = "ノード15";
            treeNode7.Text = "六角穴付ボルト(表)";
            treeNode8.Name = "ノード16";
            treeNode8.Text = "六角穴付ボルト(裏)";
            treeNode9.Name = "ノード17";
            treeNode9.Text = "アイボルト(表)";
            treeNode10.Name = "ノード18";
            treeNode10.Text = "アイボルト(裏)";
            treeNode11.Name = "ノード19";
            treeNode11.Text = "ちょうボルト(表)";
            treeNode12.Name = "ノード20";
            treeNode12.Text = "ちょうボルト(裏)";
            treeNode13.Name = "ノード21";
            treeNode13.Text = "スタッドボルト";
            treeNode14.Name = "ノード0";
            treeNode14.Text = "ボルト";
            treeNode15.Name = "ノード22";
            treeNode15.Text = "ナット(表)";
            treeNode16.Name = "ノード23";
            treeNode16.Text = "ナット(裏)";
            treeNode17.Name = "ノード24";
            treeNode17.Text = "ロックナット３種";
            treeNode18.Name = "ノード25";
            treeNode18.Text = "ロックナット２種";
            treeNode19.Name = "ノード26";
            treeNode19.Text = "袋ナット(表)";
            treeNode20.Name = "ノード27";
            treeNode20.Text = "袋ナット(裏)";
            treeNode21.Name = "ノード28";
            treeNode21.Text = "ちょうナット(表)";
            treeNode22.Name = "ノード29";
            treeNode22.Text = "ちょうナット(裏)";
            treeNode23.Name = "ノード30";
            treeNode23.Text = "溝付ナット(表)";
            treeNode24.Name = "ノード31";
            treeNode24.Text = "溝付ナット(裏)";
            treeNode25.Name = "ノード1";
            treeNode25.Text = "ナット";
            treeNode26.Name = "ノード32";
            treeNode26.Text = "＋さら小ネジ(表)";
            treeNode27.Name = "ノード33";
            treeNode27.Text = "＋さら小ネジ(裏)";
            treeNode28.Name = "ノード34";
            treeNode28.Text = "－さら小ネジ(表)";
            treeNode29.Name = "ノード35";
            treeNode29.Text = "－さら小ネジ(裏)";
            treeNode30.Name = "ノード36";
            treeNode30.Text = "＋丸さら小ネジ(表)";
            treeNode31.Name = "ノード37";
            treeNode31.Text = "＋丸さら小ネジ(裏)";
            treeNode32.Name = "ノード38";
            treeNode32.Text = "－丸さら小ネジ(表)";
            treeNode33.Name = "ノード39";
            treeNode33.Text = "－丸さら小ネジ(裏)";
            treeNode34.Name = "ノード40";
            treeNode34.Text = "＋なべ小ネジ(表)";
            treeNode35.Name = "ノード41";
            treeNode35.Text = "＋なべ小ネジ(裏)";
            treeNode36.Name = "ノード42";
            treeNode36.Text = "－なべ小ネジ(表)";
            treeNode37.Name = "ノード43";
            treeNode37.Text = "－なべ小ネジ(裏)";
            treeNode38.Name = "ノード44";
            treeNode38.Text = "－平小ネジ(表)";
            treeNode39.Name = "ノード45";
            treeNode39.Text = "－平小ネジ(裏)";
            treeNode40.Name = "ノード46";
            treeNode40.Text = "－丸平小ネジ(表)";
            treeNode41.Name = "ノード47";
            treeNode41.Text = "－丸平小ネジ(裏)";
            treeNode42.Name = "ノード2";
            treeNode42.Text = "小ネジ";
            treeNode43.Name = "ノード48";
            treeNode43.Text = "六角穴付止めネジ(表)";
            treeNode44.Name = "ノード49";
            treeNode44.Text = "六角穴付止めネジ(裏)";
            treeNode45.Name = "ノード50";
            treeNode45.Text = "－止めネジ(表)";
            treeNode46.Name = "ノード51";
            treeNode46.Text = "－止めネジ(裏)";
            treeNode47.Name = "ノード3";
            treeNode47.Text = "止めネジ";
            treeNode48.Name = "ノード52";
            treeNode48.Text = "平座金";
            treeNode49.Name = "ノード53";
            treeNode49.Text = "ばね座金";
            treeNode50.Name = "ノード54";
            treeNode50.Text = "爪付座金";
            treeNode51.Name = "ノード55";
            treeNode51.Text = "歯付座金(内歯形)";
            treeNode52.Name = "ノード56";
            treeNode52.Text = "歯付座金(外歯形)";
            treeNode53.Name = "ノード6";
            treeNode53.Text = "座金";
            treeNode54.Name = "ノード4";
            treeNode54.Text = "割りピン";
            treeNode55.Name = "ノード57";
            treeNode55.Text = "E形止め輪";
            treeNode56.Name = "ノード58";
            treeNode56.Text = "軸用止め輪";
            treeNode57.Name = "ノード59";
            treeNode57.Text = "穴用止め輪";
            treeNode58.Name = "ノード7";
            treeNode58.Text = "止め輪";
            treeNode59.Name = "ノード60";
            treeNode59.Text = "圧縮コイルばね";
            treeNode60.Name = "ノード61";
            treeNode60.Text = "引張りコイルばね";
            treeNode61.Name = "ノード8";
            treeNode61.Text = "ばね";
            treeNode62.Name = "ノード5";
            treeNode62.Text = "Oリング";
            treeNode63.Name = "ノード62";
            treeNode63.Text = "多角柱";
            treeNode64.Name = "ノード63";
            treeNode64.Text = "多角錐";
            treeNode65.Name = "ノード64";
            treeNode65.Text = "カラー・円柱";
            treeNode66.Name = "ノード65";
            treeNode66.Text = "段付シャフト";
            treeNode67.Name = "ノード66";
            treeNode67.Text = "球・真円";
            treeNode68.Name = "ノード67";
            treeNode68.Text = "半球(表)";
            treeNode69.Name = "ノード68";
            treeNode69.Text = "半球(裏)";
            treeNode70.Name = "ノード0";
            treeNode70.Text = "角丸直方体";
            treeNode71.Name = "ノード69";
            treeNode71.Text = "直方体";
            treeNode72.Name = "ノード0";
            treeNode72.Text = "台形・四角錐";
            treeNode73.Name = "ノード0";
            treeNode73.Text = "円錐(輪切)";
            treeNode74.Name = "ノード2";
            treeNode74.Text = "スロープ(左)";
            treeNode75.Name = "ノード0";
            treeNode75.Text = "スロープ(右)";
            treeNode76.Name = "ノード9";
            treeNode76.Text = "基本図形";
            treeNode77.Name = "ノード0";
            treeNode77.Text = "角穴";
            treeNode78.Name = "ノード71";
            treeNode78.Text = "丸穴";
            treeNode79.Name = "ノード0";
            treeNode79.Text = "長穴";
            treeNode80.Name = "ノード72";
            treeNode80.Text = "タップ";
            treeNode81.Name = "ノード73";
            treeNode81.Text = "プロット";
            treeNode82.Name = "ノード10";
            treeNode82.Text = "加工";
            treeNode83.Name = "ノード74";
            treeNode83.Text = "斜歯(平)歯車";
            treeNode84.Name = "ノード75";
            treeNode84.Text = "かさ歯車";
            treeNode85.Name = "ノード76";
            treeNode85.Text = "ウォームホイール";
            treeNode86.Name = "ノード77";
            treeNode86.Text = "ウォームギヤ";
            treeNode87.Name = "ノード78";
            treeNode87.Text = "ラチェットホイール";
            treeNode88.Name = "ノード79";
            treeNode88.Text = "スプロケットホイール";
            treeNode89.Name = "ノード11";
            treeNode89.Text = "歯車類";
            treeNode90.Name = "ノード1";
            treeNode90.Text = "ラジアル玉軸受";
            treeNode91.Name = "ノード2";
            treeNode91.Text = "スラスト玉軸受";
            treeNode92.Name = "ノード3";
            treeNode92.Text = "ラジアルころ軸受";
            treeNode93.Name = "ノード4";
            treeNode93.Text = "円錐ころ軸受(表)";
            treeNode94.Name = "ノード5";
            treeNode94.Text = "円錐ころ軸受(裏)";
            treeNode95.Name = "ノード6";
            treeNode95.Text = "針状ころ軸受";
            treeNode96.Name = "ノード0";
            treeNode96.Text = "ベアリング";
            treeNode97.Name = "ノード0";
            treeNode97.Text = "文字";
            treeNode98.Name = "ノード0";
            treeNode98.Text = "立体記入寸法";
            treeNode99.Name = "ノード0";
            treeNode99.Text = "直線(位置指定)";
            treeNode100.Name = "ノード0";
            treeNode100.Text = "直線(値指定)";
            treeNode101.Name = "ノード1";
            treeNode101.Text = "曲線";
            treeNode102.Name = "ノード1";
            treeNode102.Text = "枠線";
            treeNode103.Name = "ノード0";
            treeNode103.Text = "表　罫線";
            treeNode104.Name = "ノード0";
            treeNode104.Text = "線";
            treeNode105.Name = "ノード0";
            treeNode105.Text = "寸法矢印";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode25,
            treeNode42,
            treeNode47,
            treeNode53,
            treeNode54,
            treeNode58,
            treeNode61,
            treeNode62,
            treeNode76,
            treeNode82,
            treeNode89,
            treeNode96,
            treeNode97,
            treeNode98,
            treeNode104,
            treeNode105});
            this.treeView1.Size = new System.Drawing.Size(155, 610);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(43, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "部品選択";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.挿入ToolStripMenuItem,
            this.選択ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.印刷プレビューToolStripMenuItem,
            this.印刷ToolStripMenuItem,
            this.toolStripSeparator2,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.documents_16;
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.folder_open_16;
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.開くToolStripMenuItem.Text = "開く(&O)";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.save_16;
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.保存ToolStripMenuItem.Text = "保存(&S)";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // 印刷プレビューToolStripMenuItem
            // 
            this.印刷プレビューToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.computer_16;
            this.印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
            this.印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.印刷プレビューToolStripMenuItem.Text = "印刷プレビュー(&V)";
            this.印刷プレビューToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューToolStripMenuItem_Click);
            // 
            // 印刷ToolStripMenuItem
            // 
            this.印刷ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.print_16;
            this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.印刷ToolStripMenuItem.Text = "印刷(&P)";
            this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.delete_16;
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.終了ToolStripMenuItem.Text = "終了(&Z)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.やり直しToolStripMenuItem,
            this.toolStripSeparator5,
            this.詳細編集ToolStripMenuItem});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.編集ToolStripMenuItem.Text = "編集(&E)";
            // 
            // やり直しToolStripMenuItem
            // 
            this.やり直しToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.undo_16;
            this.やり直しToolStripMenuItem.Name = "やり直しToolStripMenuItem";
            this.やり直しToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.やり直しToolStripMenuItem.Text = "やり直し(&U)";
            this.やり直しToolStripMenuItem.Click += new System.EventHandler(this.やり直しToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(133, 6);
            // 
            // 詳細編集ToolStripMenuItem
            // 
            this.詳細編集ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.setting;
            this.詳細編集ToolStripMenuItem.Name = "詳細編集ToolStripMenuItem";
            this.詳細編集ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.詳細編集ToolStripMenuItem.Text = "詳細編集(&E)";
            this.詳細編集ToolStripMenuItem.Click += new System.EventHandler(this.詳細編集ToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォント設定ToolStripMenuItem,
            this.toolStripSeparator4,
            this.線色設定ToolStripMenuItem,
            this.線幅設定ToolStripMenuItem,
            this.線種設定ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.設定ToolStripMenuItem.Text = "設定(&K)";
            // 
            // フォント設定ToolStripMenuItem
            // 
            this.フォント設定ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.font;
            this.フォント設定ToolStripMenuItem.Name = "フォント設定ToolStripMenuItem";
            this.フォント設定ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.フォント設定ToolStripMenuItem.Text = "フォント設定(&F)";
            this.フォント設定ToolStripMenuItem.Click += new System.EventHandler(this.フォント設定ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(142, 6);
            // 
            // 線色設定ToolStripMenuItem
            // 
            this.線色設定ToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.線色設定ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.arrow_forward16;
            this.線色設定ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.線色設定ToolStripMenuItem.Name = "線色設定ToolStripMenuItem";
            this.線色設定ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.線色設定ToolStripMenuItem.Text = "線色設定(&C)";
            this.線色設定ToolStripMenuItem.Click += new System.EventHandler(this.線色設定ToolStripMenuItem_Click);
            // 
            // 線幅設定ToolStripMenuItem
            // 
            this.線幅設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.細線ToolStripMenuItem,
            this.中線ToolStripMenuItem,
            this.太線ToolStripMenuItem});
            this.線幅設定ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.thick;
            this.線幅設定ToolStripMenuItem.Name = "線幅設定ToolStripMenuItem";
            this.線幅設定ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.線幅設定ToolStripMenuItem.Text = "線幅設定(&T)";
            // 
            // 細線ToolStripMenuItem
            // 
            this.細線ToolStripMenuItem.Checked = true;
            this.細線ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.細線ToolStripMenuItem.Name = "細線ToolStripMenuItem";
            this.細線ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.細線ToolStripMenuItem.Text = "0.3㎜";
            this.細線ToolStripMenuItem.Click += new System.EventHandler(this.細線ToolStripMenuItem_Click);
            // 
            // 中線ToolStripMenuItem
            // 
            this.中線ToolStripMenuItem.Name = "中線ToolStripMenuItem";
            this.中線ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.中線ToolStripMenuItem.Text = "0.5㎜";
            this.中線ToolStripMenuItem.Click += new System.EventHandler(this.中線ToolStripMenuItem_Click);
            // 
            // 太線ToolStripMenuItem
            // 
            this.太線ToolStripMenuItem.Name = "太線ToolStripMenuItem";
            this.太線ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.太線ToolStripMenuItem.Text = "0.7㎜";
            this.太線ToolStripMenuItem.Click += new System.EventHandler(this.太線ToolStripMenuItem_Click);
            // 
            // 線種設定ToolStripMenuItem
            // 
            this.線種設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.実線ToolStripMenuItem,
            this.破線ToolStripMenuItem,
            this.点線ToolStripMenuItem,
            this.一点鎖線ToolStripMenuItem,
            this.二点鎖線ToolStripMenuItem});
            this.線種設定ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.line;
            this.線種設定ToolStripMenuItem.Name = "線種設定ToolStripMenuItem";
            this.線種設定ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.線種設定ToolStripMenuItem.Text = "線種設定(&X)";
            // 
            // 実線ToolStripMenuItem
            // 
            this.実線ToolStripMenuItem.Checked = true;
            this.実線ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.実線ToolStripMenuItem.Name = "実線ToolStripMenuItem";
            this.実線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.実線ToolStripMenuItem.Text = "実線";
            this.実線ToolStripMenuItem.Click += new System.EventHandler(this.実線ToolStripMenuItem_Click);
            // 
            // 破線ToolStripMenuItem
            // 
            this.破線ToolStripMenuItem.Name = "破線ToolStripMenuItem";
            this.破線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.破線ToolStripMenuItem.Text = "破線";
            this.破線ToolStripMenuItem.Click += new System.EventHandler(this.破線ToolStripMenuItem_Click);
            // 
            // 点線ToolStripMenuItem
            // 
            this.点線ToolStripMenuItem.Name = "点線ToolStripMenuItem";
            this.点線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.点線ToolStripMenuItem.Text = "点線";
            this.点線ToolStripMenuItem.Click += new System.EventHandler(this.点線ToolStripMenuItem_Click);
            // 
            // 一点鎖線ToolStripMenuItem
            // 
            this.一点鎖線ToolStripMenuItem.Name = "一点鎖線ToolStripMenuItem";
            this.一点鎖線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.一点鎖線ToolStripMenuItem.Text = "一点鎖線";
            this.一点鎖線ToolStripMenuItem.Click += new System.EventHandler(this.一点鎖線ToolStripMenuItem_Click);
            // 
            // 二点鎖線ToolStripMenuItem
            // 
            this.二点鎖線ToolStripMenuItem.Name = "二点鎖線ToolStripMenuItem";
            this.二点鎖線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.二点鎖線ToolStripMenuItem.Text = "二点鎖線";
            this.二点鎖線ToolStripMenuItem.Click += new System.EventHandler(this.二点鎖線ToolStripMenuItem_Click);
            // 
            // 挿入ToolStripMenuItem
            // 
            this.挿入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.部品読込ToolStripMenuItem});
            this.挿入ToolStripMenuItem.Name = "挿入ToolStripMenuItem";
            this.挿入ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.挿入ToolStripMenuItem.Text = "挿入(&A)";
            // 
            // 部品読込ToolStripMenuItem
            // 
            this.部品読込ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.add_16;
            this.部品読込ToolStripMenuItem.Name = "部品読込ToolStripMenuItem";
            this.部品読込ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.部品読込ToolStripMenuItem.Text = "部品読込(&Q)";
            this.部品読込ToolStripMenuItem.Click += new System.EventHandler(this.部品読込ToolStripMenuItem_Click);
            // 
            // 選択ToolStripMenuItem
            // 
            this.選択ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.矩形選択ToolStripMenuItem});
            this.選択ToolStripMenuItem.Name = "選択ToolStripMenuItem";
            this.選択ToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.選択ToolStripMenuItem.Text = "選択(&Y)";
            // 
            // 矩形選択ToolStripMenuItem
            // 
            this.矩形選択ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.disc_media_16;
            this.矩形選択ToolStripMenuItem.Name = "矩形選択ToolStripMenuItem";
            this.矩形選択ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.矩形選択ToolStripMenuItem.Text = "矩形選択保存(&R)";
            this.矩形選択ToolStripMenuItem.Click += new System.EventHandler(this.矩形選択ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取扱説明書ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            this.取扱説明書ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.manual;
            this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            this.取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.取扱説明書ToolStripMenuItem.Text = "取扱説明書(&M)";
            this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Image = global::_3DPartsDraw.Properties.Resources.applications_16;
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&I)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Ivory;
            this.panel2.Controls.Add(this.vRadio);
            this.panel2.Controls.Add(this.wRadio);
            this.panel2.Controls.Add(this.textBox);
            this.panel2.Controls.Add(this.plotLabel);
            this.panel2.Controls.Add(this.plotPanel);
            this.panel2.Controls.Add(this.partsNameLabel);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.rotaryNumeric);
            this.panel2.Controls.Add(this.scopeCombo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.editLabel);
            this.panel2.Location = new System.Drawing.Point(979, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(155, 640);
            this.panel2.TabIndex = 4;
            // 
            // vRadio
            // 
            this.vRadio.AutoSize = true;
            this.vRadio.Location = new System.Drawing.Point(85, 564);
            this.vRadio.Name = "vRadio";
            this.vRadio.Size = new System.Drawing.Size(56, 16);
            this.vRadio.TabIndex = 17;
            this.vRadio.Text = "縦書き";
            this.vRadio.UseVisualStyleBackColor = true;
            this.vRadio.Visible = false;
            this.vRadio.CheckedChanged += new System.EventHandler(this.VRadio_CheckedChanged);
            // 
            // wRadio
            // 
            this.wRadio.AutoSize = true;
            this.wRadio.Checked = true;
            this.wRadio.Location = new System.Drawing.Point(85, 542);
            this.wRadio.Name = "wRadio";
            this.wRadio.Size = new System.Drawing.Size(56, 16);
            this.wRadio.TabIndex = 16;
            this.wRadio.TabStop = true;
            this.wRadio.Text = "横書き";
            this.wRadio.UseVisualStyleBackColor = true;
            this.wRadio.Visible = false;
            this.wRadio.CheckedChanged += new System.EventHandler(this.WRadio_CheckedChanged);
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Info;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBox.Location = new System.Drawing.Point(6, 514);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox.Size = new System.Drawing.Size(144, 19);
            this.textBox.TabIndex = 8;
            this.textBox.Text = "ここに記入してください";
            this.textBox.Visible = false;
            this.textBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBox_MouseDown);
            // 
            // plotLabel
            // 
            this.plotLabel.AutoSize = true;
            this.plotLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.plotLabel.Location = new System.Drawing.Point(16, 542);
            this.plotLabel.Name = "plotLabel";
            this.plotLabel.Size = new System.Drawing.Size(59, 13);
            this.plotLabel.TabIndex = 7;
            this.plotLabel.Text = "方向選択";
            this.plotLabel.Visible = false;
            // 
            // plotPanel
            // 
            this.plotPanel.BackColor = System.Drawing.Color.Lavender;
            this.plotPanel.Controls.Add(this.label10);
            this.plotPanel.Controls.Add(this.rightDownLabel);
            this.plotPanel.Controls.Add(this.leftUpLabel);
            this.plotPanel.Controls.Add(this.upLabel);
            this.plotPanel.Controls.Add(this.leftDownLabel);
            this.plotPanel.Controls.Add(this.downLabel);
            this.plotPanel.Controls.Add(this.rightUpLabel);
            this.plotPanel.Location = new System.Drawing.Point(7, 558);
            this.plotPanel.Name = "plotPanel";
            this.plotPanel.Size = new System.Drawing.Size(72, 72);
            this.plotPanel.TabIndex = 6;
            this.plotPanel.Visible = false;
            // 
            // label10
            // 
            this.label10.Image = global::_3DPartsDraw.Properties.Resources.centerY;
            this.label10.Location = new System.Drawing.Point(28, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 16);
            this.label10.TabIndex = 7;
            // 
            // rightDownLabel
            // 
            this.rightDownLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightDownLabel.ImageIndex = 5;
            this.rightDownLabel.ImageList = this.buttonImageList;
            this.rightDownLabel.Location = new System.Drawing.Point(42, 37);
            this.rightDownLabel.Name = "rightDownLabel";
            this.rightDownLabel.Size = new System.Drawing.Size(24, 24);
            this.rightDownLabel.TabIndex = 9;
            this.rightDownLabel.Click += new System.EventHandler(this.RightDownLabel_Click);
            // 
            // buttonImageList
            // 
            this.buttonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("buttonImageList.ImageStream")));
            this.buttonImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.buttonImageList.Images.SetKeyName(0, "upB.png");
            this.buttonImageList.Images.SetKeyName(1, "downB.png");
            this.buttonImageList.Images.SetKeyName(2, "LupB.png");
            this.buttonImageList.Images.SetKeyName(3, "RupB.png");
            this.buttonImageList.Images.SetKeyName(4, "LdownB.png");
            this.buttonImageList.Images.SetKeyName(5, "RdownB.png");
            this.buttonImageList.Images.SetKeyName(6, "upR.png");
            this.buttonImageList.Images.SetKeyName(7, "downR.png");
            this.buttonImageList.Images.SetKeyName(8, "LupR.png");
            this.buttonImageList.Images.SetKeyName(9, "RupR.png");
            this.buttonImageList.Images.SetKeyName(10, "LdownR.png");
            this.buttonImageList.Images.SetKeyName(11, "RdownR.png");
            // 
            // leftUpLabel
            // 
            this.leftUpLabel.BackColor = System.Drawing.Color.Transparent;
            this.leftUpLabel.ImageIndex = 2;
            this.leftUpLabel.ImageList = this.buttonImageList;
            this.leftUpLabel.Location = new System.Drawing.Point(9, 12);
            this.leftUpLabel.Name = "leftUpLabel";
            this.leftUpLabel.Size = new System.Drawing.Size(20, 24);
            this.leftUpLabel.TabIndex = 8;
            this.leftUpLabel.Click += new System.EventHandler(this.LeftUpLabel_Click);
            // 
            // upLabel
            // 
            this.upLabel.BackColor = System.Drawing.Color.Transparent;
            this.upLabel.ImageIndex = 0;
            this.upLabel.ImageList = this.buttonImageList;
            this.upLabel.Location = new System.Drawing.Point(24, 0);
            this.upLabel.Name = "upLabel";
            this.upLabel.Size = new System.Drawing.Size(24, 24);
            this.upLabel.TabIndex = 7;
            this.upLabel.Click += new System.EventHandler(this.UpLabel_Click);
            // 
            // leftDownLabel
            // 
            this.leftDownLabel.BackColor = System.Drawing.Color.Transparent;
            this.leftDownLabel.ImageIndex = 4;
            this.leftDownLabel.ImageList = this.buttonImageList;
            this.leftDownLabel.Location = new System.Drawing.Point(9, 37);
            this.leftDownLabel.Name = "leftDownLabel";
            this.leftDownLabel.Size = new System.Drawing.Size(20, 24);
            this.leftDownLabel.TabIndex = 8;
            this.leftDownLabel.Click += new System.EventHandler(this.LeftDownLabel_Click);
            // 
            // downLabel
            // 
            this.downLabel.BackColor = System.Drawing.Color.Transparent;
            this.downLabel.ImageIndex = 1;
            this.downLabel.ImageList = this.buttonImageList;
            this.downLabel.Location = new System.Drawing.Point(24, 48);
            this.downLabel.Name = "downLabel";
            this.downLabel.Size = new System.Drawing.Size(24, 24);
            this.downLabel.TabIndex = 8;
            this.downLabel.Click += new System.EventHandler(this.DownLabel_Click);
            // 
            // rightUpLabel
            // 
            this.rightUpLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightUpLabel.ImageIndex = 3;
            this.rightUpLabel.ImageList = this.buttonImageList;
            this.rightUpLabel.Location = new System.Drawing.Point(42, 12);
            this.rightUpLabel.Name = "rightUpLabel";
            this.rightUpLabel.Size = new System.Drawing.Size(24, 24);
            this.rightUpLabel.TabIndex = 8;
            this.rightUpLabel.Click += new System.EventHandler(this.RightUpLabel_Click);
            // 
            // partsNameLabel
            // 
            this.partsNameLabel.BackColor = System.Drawing.Color.SeaShell;
            this.partsNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.partsNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.partsNameLabel.Location = new System.Drawing.Point(7, 1);
            this.partsNameLabel.Name = "partsNameLabel";
            this.partsNameLabel.Size = new System.Drawing.Size(142, 25);
            this.partsNameLabel.TabIndex = 5;
            this.partsNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 92);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(152, 420);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Honeydew;
            this.tabPage1.Controls.Add(this.lRadio);
            this.tabPage1.Controls.Add(this.mRadio);
            this.tabPage1.Controls.Add(this.sRadio);
            this.tabPage1.Controls.Add(this.strImgBox);
            this.tabPage1.Controls.Add(this.anakei2NumericUpDown);
            this.tabPage1.Controls.Add(this.anakei2Label);
            this.tabPage1.Controls.Add(this.nejiNagasaLabel);
            this.tabPage1.Controls.Add(this.nejiNagasaNumericUpDown);
            this.tabPage1.Controls.Add(this.nagasa1Label);
            this.tabPage1.Controls.Add(this.nagasa1NumericUpDown);
            this.tabPage1.Controls.Add(this.yobi1Label);
            this.tabPage1.Controls.Add(this.yobi1ComboBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(144, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ネジ類・ピン・止め輪・加工";
            // 
            // lRadio
            // 
            this.lRadio.AutoSize = true;
            this.lRadio.Location = new System.Drawing.Point(6, 168);
            this.lRadio.Name = "lRadio";
            this.lRadio.Size = new System.Drawing.Size(47, 16);
            this.lRadio.TabIndex = 19;
            this.lRadio.Text = "大形";
            this.lRadio.UseVisualStyleBackColor = true;
            this.lRadio.Visible = false;
            // 
            // mRadio
            // 
            this.mRadio.AutoSize = true;
            this.mRadio.Checked = true;
            this.mRadio.Location = new System.Drawing.Point(6, 146);
            this.mRadio.Name = "mRadio";
            this.mRadio.Size = new System.Drawing.Size(47, 16);
            this.mRadio.TabIndex = 18;
            this.mRadio.TabStop = true;
            this.mRadio.Text = "並形";
            this.mRadio.UseVisualStyleBackColor = true;
            this.mRadio.Visible = false;
            // 
            // sRadio
            // 
            this.sRadio.AutoSize = true;
            this.sRadio.Location = new System.Drawing.Point(6, 124);
            this.sRadio.Name = "sRadio";
            this.sRadio.Size = new System.Drawing.Size(47, 16);
            this.sRadio.TabIndex = 17;
            this.sRadio.Text = "小形";
            this.sRadio.UseVisualStyleBackColor = true;
            this.sRadio.Visible = false;
            // 
            // strImgBox
            // 
            this.strImgBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.strImgBox.Location = new System.Drawing.Point(6, 260);
            this.strImgBox.Name = "strImgBox";
            this.strImgBox.Size = new System.Drawing.Size(128, 128);
            this.strImgBox.TabIndex = 16;
            this.strImgBox.TabStop = false;
            this.strImgBox.Visible = false;
            // 
            // anakei2NumericUpDown
            // 
            this.anakei2NumericUpDown.DecimalPlaces = 1;
            this.anakei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.anakei2NumericUpDown.Location = new System.Drawing.Point(85, 95);
            this.anakei2NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.anakei2NumericUpDown.Name = "anakei2NumericUpDown";
            this.anakei2NumericUpDown.Size = new System.Drawing.Size(51, 23);
            this.anakei2NumericUpDown.TabIndex = 8;
            this.anakei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // anakei2Label
            // 
            this.anakei2Label.AutoSize = true;
            this.anakei2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.anakei2Label.Location = new System.Drawing.Point(3, 101);
            this.anakei2Label.Name = "anakei2Label";
            this.anakei2Label.Size = new System.Drawing.Size(55, 12);
            this.anakei2Label.TabIndex = 7;
            this.anakei2Label.Text = "穴径(mm)";
            // 
            // nejiNagasaLabel
            // 
            this.nejiNagasaLabel.AutoSize = true;
            this.nejiNagasaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nejiNagasaLabel.Location = new System.Drawing.Point(3, 71);
            this.nejiNagasaLabel.Name = "nejiNagasaLabel";
            this.nejiNagasaLabel.Size = new System.Drawing.Size(81, 12);
            this.nejiNagasaLabel.TabIndex = 5;
            this.nejiNagasaLabel.Text = "ネジの長さ(mm)";
            // 
            // nejiNagasaNumericUpDown
            // 
            this.nejiNagasaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nejiNagasaNumericUpDown.Location = new System.Drawing.Point(85, 65);
            this.nejiNagasaNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nejiNagasaNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nejiNagasaNumericUpDown.Name = "nejiNagasaNumericUpDown";
            this.nejiNagasaNumericUpDown.Size = new System.Drawing.Size(51, 23);
            this.nejiNagasaNumericUpDown.TabIndex = 4;
            this.nejiNagasaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nejiNagasaNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nagasa1Label
            // 
            this.nagasa1Label.AutoSize = true;
            this.nagasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa1Label.Location = new System.Drawing.Point(3, 42);
            this.nagasa1Label.Name = "nagasa1Label";
            this.nagasa1Label.Size = new System.Drawing.Size(51, 12);
            this.nagasa1Label.TabIndex = 3;
            this.nagasa1Label.Text = "長さ(mm)";
            // 
            // nagasa1NumericUpDown
            // 
            this.nagasa1NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa1NumericUpDown.Location = new System.Drawing.Point(85, 36);
            this.nagasa1NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nagasa1NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nagasa1NumericUpDown.Name = "nagasa1NumericUpDown";
            this.nagasa1NumericUpDown.Size = new System.Drawing.Size(51, 23);
            this.nagasa1NumericUpDown.TabIndex = 2;
            this.nagasa1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nagasa1NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // yobi1Label
            // 
            this.yobi1Label.AutoSize = true;
            this.yobi1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yobi1Label.Location = new System.Drawing.Point(2, 13);
            this.yobi1Label.Name = "yobi1Label";
            this.yobi1Label.Size = new System.Drawing.Size(65, 12);
            this.yobi1Label.TabIndex = 1;
            this.yobi1Label.Text = "呼び径(mm)";
            // 
            // yobi1ComboBox
            // 
            this.yobi1ComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yobi1ComboBox.FormattingEnabled = true;
            this.yobi1ComboBox.Items.AddRange(new object[] {
            "1.6",
            "2",
            "2.5",
            "3",
            "4",
            "5",
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "24",
            "30",
            "36",
            "42",
            "48",
            "56",
            "64"});
            this.yobi1ComboBox.Location = new System.Drawing.Point(85, 6);
            this.yobi1ComboBox.MaxDropDownItems = 50;
            this.yobi1ComboBox.Name = "yobi1ComboBox";
            this.yobi1ComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yobi1ComboBox.Size = new System.Drawing.Size(51, 24);
            this.yobi1ComboBox.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Cornsilk;
            this.tabPage2.Controls.Add(this.hutosa2NumericUpDown);
            this.tabPage2.Controls.Add(this.hutosa2Label);
            this.tabPage2.Controls.Add(this.naikei2NumericUpDown);
            this.tabPage2.Controls.Add(this.naikei2Label);
            this.tabPage2.Controls.Add(this.yuukou2Label);
            this.tabPage2.Controls.Add(this.zentyouNumericUpDown);
            this.tabPage2.Controls.Add(this.zentyouLabel);
            this.tabPage2.Controls.Add(this.nagasa2NumericUpDown);
            this.tabPage2.Controls.Add(this.nagasa2Label);
            this.tabPage2.Controls.Add(this.yuukouNumericUpDown);
            this.tabPage2.Controls.Add(this.yuukou1Label);
            this.tabPage2.Controls.Add(this.sosenNumericUpDown);
            this.tabPage2.Controls.Add(this.sosenLabel);
            this.tabPage2.Controls.Add(this.heikinNumericUpDown);
            this.tabPage2.Controls.Add(this.heikinLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(144, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ばね類・Oリング";
            // 
            // hutosa2NumericUpDown
            // 
            this.hutosa2NumericUpDown.DecimalPlaces = 2;
            this.hutosa2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hutosa2NumericUpDown.Location = new System.Drawing.Point(67, 182);
            this.hutosa2NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.hutosa2NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.hutosa2NumericUpDown.Name = "hutosa2NumericUpDown";
            this.hutosa2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.hutosa2NumericUpDown.TabIndex = 14;
            this.hutosa2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hutosa2NumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // hutosa2Label
            // 
            this.hutosa2Label.AutoSize = true;
            this.hutosa2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hutosa2Label.Location = new System.Drawing.Point(2, 188);
            this.hutosa2Label.Name = "hutosa2Label";
            this.hutosa2Label.Size = new System.Drawing.Size(51, 12);
            this.hutosa2Label.TabIndex = 13;
            this.hutosa2Label.Text = "太さ(mm)";
            // 
            // naikei2NumericUpDown
            // 
            this.naikei2NumericUpDown.DecimalPlaces = 2;
            this.naikei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naikei2NumericUpDown.Location = new System.Drawing.Point(67, 153);
            this.naikei2NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.naikei2NumericUpDown.Name = "naikei2NumericUpDown";
            this.naikei2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.naikei2NumericUpDown.TabIndex = 12;
            this.naikei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naikei2NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // naikei2Label
            // 
            this.naikei2Label.AutoSize = true;
            this.naikei2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naikei2Label.Location = new System.Drawing.Point(1, 159);
            this.naikei2Label.Name = "naikei2Label";
            this.naikei2Label.Size = new System.Drawing.Size(55, 12);
            this.naikei2Label.TabIndex = 11;
            this.naikei2Label.Text = "内径(mm)";
            // 
            // yuukou2Label
            // 
            this.yuukou2Label.AutoSize = true;
            this.yuukou2Label.Location = new System.Drawing.Point(22, 78);
            this.yuukou2Label.Name = "yuukou2Label";
            this.yuukou2Label.Size = new System.Drawing.Size(25, 12);
            this.yuukou2Label.TabIndex = 10;
            this.yuukou2Label.Text = "(巻)";
            // 
            // zentyouNumericUpDown
            // 
            this.zentyouNumericUpDown.DecimalPlaces = 2;
            this.zentyouNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zentyouNumericUpDown.Location = new System.Drawing.Point(67, 124);
            this.zentyouNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.zentyouNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.zentyouNumericUpDown.Name = "zentyouNumericUpDown";
            this.zentyouNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.zentyouNumericUpDown.TabIndex = 9;
            this.zentyouNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zentyouNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // zentyouLabel
            // 
            this.zentyouLabel.AutoSize = true;
            this.zentyouLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zentyouLabel.Location = new System.Drawing.Point(2, 130);
            this.zentyouLabel.Name = "zentyouLabel";
            this.zentyouLabel.Size = new System.Drawing.Size(55, 12);
            this.zentyouLabel.TabIndex = 8;
            this.zentyouLabel.Text = "全長(mm)";
            // 
            // nagasa2NumericUpDown
            // 
            this.nagasa2NumericUpDown.DecimalPlaces = 2;
            this.nagasa2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa2NumericUpDown.Location = new System.Drawing.Point(67, 95);
            this.nagasa2NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nagasa2NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nagasa2NumericUpDown.Name = "nagasa2NumericUpDown";
            this.nagasa2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.nagasa2NumericUpDown.TabIndex = 7;
            this.nagasa2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nagasa2NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nagasa2Label
            // 
            this.nagasa2Label.AutoSize = true;
            this.nagasa2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa2Label.Location = new System.Drawing.Point(1, 101);
            this.nagasa2Label.Name = "nagasa2Label";
            this.nagasa2Label.Size = new System.Drawing.Size(51, 12);
            this.nagasa2Label.TabIndex = 6;
            this.nagasa2Label.Text = "長さ(mm)";
            // 
            // yuukouNumericUpDown
            // 
            this.yuukouNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yuukouNumericUpDown.Location = new System.Drawing.Point(67, 66);
            this.yuukouNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.yuukouNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.yuukouNumericUpDown.Name = "yuukouNumericUpDown";
            this.yuukouNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.yuukouNumericUpDown.TabIndex = 5;
            this.yuukouNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.yuukouNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // yuukou1Label
            // 
            this.yuukou1Label.AutoSize = true;
            this.yuukou1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yuukou1Label.Location = new System.Drawing.Point(2, 66);
            this.yuukou1Label.Name = "yuukou1Label";
            this.yuukou1Label.Size = new System.Drawing.Size(53, 12);
            this.yuukou1Label.TabIndex = 4;
            this.yuukou1Label.Text = "有効巻数";
            // 
            // sosenNumericUpDown
            // 
            this.sosenNumericUpDown.DecimalPlaces = 2;
            this.sosenNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sosenNumericUpDown.Location = new System.Drawing.Point(67, 37);
            this.sosenNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.sosenNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sosenNumericUpDown.Name = "sosenNumericUpDown";
            this.sosenNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.sosenNumericUpDown.TabIndex = 3;
            this.sosenNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sosenNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sosenLabel
            // 
            this.sosenLabel.AutoSize = true;
            this.sosenLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sosenLabel.Location = new System.Drawing.Point(1, 43);
            this.sosenLabel.Name = "sosenLabel";
            this.sosenLabel.Size = new System.Drawing.Size(67, 12);
            this.sosenLabel.TabIndex = 2;
            this.sosenLabel.Text = "素線径(mm)";
            // 
            // heikinNumericUpDown
            // 
            this.heikinNumericUpDown.DecimalPlaces = 2;
            this.heikinNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.heikinNumericUpDown.Location = new System.Drawing.Point(67, 8);
            this.heikinNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.heikinNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.heikinNumericUpDown.Name = "heikinNumericUpDown";
            this.heikinNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.heikinNumericUpDown.TabIndex = 1;
            this.heikinNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.heikinNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // heikinLabel
            // 
            this.heikinLabel.AutoSize = true;
            this.heikinLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.heikinLabel.Location = new System.Drawing.Point(1, 14);
            this.heikinLabel.Name = "heikinLabel";
            this.heikinLabel.Size = new System.Drawing.Size(67, 12);
            this.heikinLabel.TabIndex = 0;
            this.heikinLabel.Text = "平均径(mm)";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Thistle;
            this.tabPage3.Controls.Add(this.arcEndLabel);
            this.tabPage3.Controls.Add(this.arcEndNumeric);
            this.tabPage3.Controls.Add(this.arcStartLabel);
            this.tabPage3.Controls.Add(this.arcStartNumeric);
            this.tabPage3.Controls.Add(this.hutosa3Label);
            this.tabPage3.Controls.Add(this.hutosaNumericUpDown);
            this.tabPage3.Controls.Add(this.hutosaLabel);
            this.tabPage3.Controls.Add(this.nagasa3NumericUpDown);
            this.tabPage3.Controls.Add(this.nagasa3Label);
            this.tabPage3.Controls.Add(this.naikeiNumericUpDown);
            this.tabPage3.Controls.Add(this.naikeiLabel);
            this.tabPage3.Controls.Add(this.gaikeiNumericUpDown);
            this.tabPage3.Controls.Add(this.gaikeiLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(144, 394);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "基本図形・ﾍﾞｱﾘﾝｸﾞ";
            // 
            // arcEndLabel
            // 
            this.arcEndLabel.AutoSize = true;
            this.arcEndLabel.Location = new System.Drawing.Point(3, 163);
            this.arcEndLabel.Name = "arcEndLabel";
            this.arcEndLabel.Size = new System.Drawing.Size(53, 12);
            this.arcEndLabel.TabIndex = 14;
            this.arcEndLabel.Text = "終了角度";
            this.arcEndLabel.Visible = false;
            // 
            // arcEndNumeric
            // 
            this.arcEndNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.arcEndNumeric.Location = new System.Drawing.Point(73, 157);
            this.arcEndNumeric.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.arcEndNumeric.Name = "arcEndNumeric";
            this.arcEndNumeric.Size = new System.Drawing.Size(69, 23);
            this.arcEndNumeric.TabIndex = 13;
            this.arcEndNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.arcEndNumeric.Visible = false;
            // 
            // arcStartLabel
            // 
            this.arcStartLabel.AutoSize = true;
            this.arcStartLabel.Location = new System.Drawing.Point(3, 134);
            this.arcStartLabel.Name = "arcStartLabel";
            this.arcStartLabel.Size = new System.Drawing.Size(53, 12);
            this.arcStartLabel.TabIndex = 12;
            this.arcStartLabel.Text = "開始角度";
            this.arcStartLabel.Visible = false;
            // 
            // arcStartNumeric
            // 
            this.arcStartNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.arcStartNumeric.Location = new System.Drawing.Point(73, 128);
            this.arcStartNumeric.Maximum = new decimal(new int[] {
            358,
            0,
            0,
            0});
            this.arcStartNumeric.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.arcStartNumeric.Name = "arcStartNumeric";
            this.arcStartNumeric.Size = new System.Drawing.Size(69, 23);
            this.arcStartNumeric.TabIndex = 11;
            this.arcStartNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.arcStartNumeric.Visible = false;
            // 
            // hutosa3Label
            // 
            this.hutosa3Label.AutoSize = true;
            this.hutosa3Label.Location = new System.Drawing.Point(36, 111);
            this.hutosa3Label.Name = "hutosa3Label";
            this.hutosa3Label.Size = new System.Drawing.Size(31, 12);
            this.hutosa3Label.TabIndex = 10;
            this.hutosa3Label.Text = "(mm)";
            // 
            // hutosaNumericUpDown
            // 
            this.hutosaNumericUpDown.DecimalPlaces = 1;
            this.hutosaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hutosaNumericUpDown.Location = new System.Drawing.Point(72, 99);
            this.hutosaNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.hutosaNumericUpDown.Name = "hutosaNumericUpDown";
            this.hutosaNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.hutosaNumericUpDown.TabIndex = 9;
            this.hutosaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hutosaNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // hutosaLabel
            // 
            this.hutosaLabel.AutoSize = true;
            this.hutosaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hutosaLabel.Location = new System.Drawing.Point(3, 99);
            this.hutosaLabel.Name = "hutosaLabel";
            this.hutosaLabel.Size = new System.Drawing.Size(61, 12);
            this.hutosaLabel.TabIndex = 8;
            this.hutosaLabel.Text = "大径部長さ";
            // 
            // nagasa3NumericUpDown
            // 
            this.nagasa3NumericUpDown.DecimalPlaces = 1;
            this.nagasa3NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa3NumericUpDown.Location = new System.Drawing.Point(73, 70);
            this.nagasa3NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nagasa3NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nagasa3NumericUpDown.Name = "nagasa3NumericUpDown";
            this.nagasa3NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.nagasa3NumericUpDown.TabIndex = 7;
            this.nagasa3NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nagasa3NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nagasa3Label
            // 
            this.nagasa3Label.AutoSize = true;
            this.nagasa3Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa3Label.Location = new System.Drawing.Point(3, 76);
            this.nagasa3Label.Name = "nagasa3Label";
            this.nagasa3Label.Size = new System.Drawing.Size(51, 12);
            this.nagasa3Label.TabIndex = 6;
            this.nagasa3Label.Text = "長さ(mm)";
            // 
            // naikeiNumericUpDown
            // 
            this.naikeiNumericUpDown.DecimalPlaces = 1;
            this.naikeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naikeiNumericUpDown.Location = new System.Drawing.Point(72, 41);
            this.naikeiNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.naikeiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.naikeiNumericUpDown.Name = "naikeiNumericUpDown";
            this.naikeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.naikeiNumericUpDown.TabIndex = 5;
            this.naikeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naikeiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // naikeiLabel
            // 
            this.naikeiLabel.AutoSize = true;
            this.naikeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naikeiLabel.Location = new System.Drawing.Point(3, 47);
            this.naikeiLabel.Name = "naikeiLabel";
            this.naikeiLabel.Size = new System.Drawing.Size(55, 12);
            this.naikeiLabel.TabIndex = 4;
            this.naikeiLabel.Text = "内径(mm)";
            // 
            // gaikeiNumericUpDown
            // 
            this.gaikeiNumericUpDown.DecimalPlaces = 1;
            this.gaikeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gaikeiNumericUpDown.Location = new System.Drawing.Point(72, 12);
            this.gaikeiNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.gaikeiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gaikeiNumericUpDown.Name = "gaikeiNumericUpDown";
            this.gaikeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.gaikeiNumericUpDown.TabIndex = 3;
            this.gaikeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gaikeiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gaikeiLabel
            // 
            this.gaikeiLabel.AutoSize = true;
            this.gaikeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gaikeiLabel.Location = new System.Drawing.Point(3, 18);
            this.gaikeiLabel.Name = "gaikeiLabel";
            this.gaikeiLabel.Size = new System.Drawing.Size(55, 12);
            this.gaikeiLabel.TabIndex = 2;
            this.gaikeiLabel.Text = "外径(mm)";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Azure;
            this.tabPage4.Controls.Add(this.mojyuru2Label);
            this.tabPage4.Controls.Add(this.mojyuruComboBox);
            this.tabPage4.Controls.Add(this.nejire2Label);
            this.tabPage4.Controls.Add(this.hanotakasa2Label);
            this.tabPage4.Controls.Add(this.hanonagasa2Label);
            this.tabPage4.Controls.Add(this.gaikei2NumericUpDown);
            this.tabPage4.Controls.Add(this.gaikei2Label);
            this.tabPage4.Controls.Add(this.hanotakasaNumericUpDown);
            this.tabPage4.Controls.Add(this.hanotakasa1Label);
            this.tabPage4.Controls.Add(this.nejireNumericUpDown);
            this.tabPage4.Controls.Add(this.nejire1Label);
            this.tabPage4.Controls.Add(this.hanonagasaNumericUpDown);
            this.tabPage4.Controls.Add(this.hanonagasa1Label);
            this.tabPage4.Controls.Add(this.ensuiNumericUpDown);
            this.tabPage4.Controls.Add(this.ensuiLabel);
            this.tabPage4.Controls.Add(this.nagasa4NumericUpDown);
            this.tabPage4.Controls.Add(this.nagasa4Label);
            this.tabPage4.Controls.Add(this.anakeiNumericUpDown);
            this.tabPage4.Controls.Add(this.anakeiLabel);
            this.tabPage4.Controls.Add(this.atusa4NumericUpDown);
            this.tabPage4.Controls.Add(this.atusa4Label);
            this.tabPage4.Controls.Add(this.tyoukakuNumericUpDown);
            this.tabPage4.Controls.Add(this.tyoukakuLabel);
            this.tabPage4.Controls.Add(this.makisuNumericUpDown);
            this.tabPage4.Controls.Add(this.makisuLabel);
            this.tabPage4.Controls.Add(this.pitchNumericUpDown);
            this.tabPage4.Controls.Add(this.pitchLabel);
            this.tabPage4.Controls.Add(this.hakazuNumericUpDown);
            this.tabPage4.Controls.Add(this.hakazuLabel);
            this.tabPage4.Controls.Add(this.mojyuru1Label);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(144, 394);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "歯車類";
            // 
            // mojyuru2Label
            // 
            this.mojyuru2Label.AutoSize = true;
            this.mojyuru2Label.Location = new System.Drawing.Point(26, 23);
            this.mojyuru2Label.Name = "mojyuru2Label";
            this.mojyuru2Label.Size = new System.Drawing.Size(31, 12);
            this.mojyuru2Label.TabIndex = 34;
            this.mojyuru2Label.Text = "(mm)";
            // 
            // mojyuruComboBox
            // 
            this.mojyuruComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mojyuruComboBox.FormatString = "N2";
            this.mojyuruComboBox.FormattingEnabled = true;
            this.mojyuruComboBox.Items.AddRange(new object[] {
            "1 ",
            "1.25 ",
            "1.5 ",
            "2 ",
            "2.5 ",
            "3 ",
            "4 ",
            "5 ",
            "6 ",
            "8 ",
            "10 ",
            "12 ",
            "16 ",
            "20 ",
            "25 ",
            "32 ",
            "40 ",
            "50 "});
            this.mojyuruComboBox.Location = new System.Drawing.Point(67, 11);
            this.mojyuruComboBox.Name = "mojyuruComboBox";
            this.mojyuruComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mojyuruComboBox.Size = new System.Drawing.Size(69, 24);
            this.mojyuruComboBox.TabIndex = 33;
            this.mojyuruComboBox.Text = "1";
            // 
            // nejire2Label
            // 
            this.nejire2Label.AutoSize = true;
            this.nejire2Label.Location = new System.Drawing.Point(30, 313);
            this.nejire2Label.Name = "nejire2Label";
            this.nejire2Label.Size = new System.Drawing.Size(25, 12);
            this.nejire2Label.TabIndex = 32;
            this.nejire2Label.Text = "(度)";
            // 
            // hanotakasa2Label
            // 
            this.hanotakasa2Label.AutoSize = true;
            this.hanotakasa2Label.Location = new System.Drawing.Point(30, 343);
            this.hanotakasa2Label.Name = "hanotakasa2Label";
            this.hanotakasa2Label.Size = new System.Drawing.Size(31, 12);
            this.hanotakasa2Label.TabIndex = 31;
            this.hanotakasa2Label.Text = "(mm)";
            // 
            // hanonagasa2Label
            // 
            this.hanonagasa2Label.AutoSize = true;
            this.hanonagasa2Label.Location = new System.Drawing.Point(30, 284);
            this.hanonagasa2Label.Name = "hanonagasa2Label";
            this.hanonagasa2Label.Size = new System.Drawing.Size(31, 12);
            this.hanonagasa2Label.TabIndex = 30;
            this.hanonagasa2Label.Text = "(mm)";
            // 
            // gaikei2NumericUpDown
            // 
            this.gaikei2NumericUpDown.DecimalPlaces = 1;
            this.gaikei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gaikei2NumericUpDown.Location = new System.Drawing.Point(67, 360);
            this.gaikei2NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.gaikei2NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gaikei2NumericUpDown.Name = "gaikei2NumericUpDown";
            this.gaikei2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.gaikei2NumericUpDown.TabIndex = 29;
            this.gaikei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gaikei2NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gaikei2Label
            // 
            this.gaikei2Label.AutoSize = true;
            this.gaikei2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gaikei2Label.Location = new System.Drawing.Point(2, 366);
            this.gaikei2Label.Name = "gaikei2Label";
            this.gaikei2Label.Size = new System.Drawing.Size(55, 12);
            this.gaikei2Label.TabIndex = 28;
            this.gaikei2Label.Text = "外径(mm)";
            // 
            // hanotakasaNumericUpDown
            // 
            this.hanotakasaNumericUpDown.DecimalPlaces = 1;
            this.hanotakasaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hanotakasaNumericUpDown.Location = new System.Drawing.Point(67, 331);
            this.hanotakasaNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.hanotakasaNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hanotakasaNumericUpDown.Name = "hanotakasaNumericUpDown";
            this.hanotakasaNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.hanotakasaNumericUpDown.TabIndex = 27;
            this.hanotakasaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hanotakasaNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // hanotakasa1Label
            // 
            this.hanotakasa1Label.AutoSize = true;
            this.hanotakasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hanotakasa1Label.Location = new System.Drawing.Point(2, 331);
            this.hanotakasa1Label.Name = "hanotakasa1Label";
            this.hanotakasa1Label.Size = new System.Drawing.Size(59, 12);
            this.hanotakasa1Label.TabIndex = 26;
            this.hanotakasa1Label.Text = "歯の下高さ";
            // 
            // nejireNumericUpDown
            // 
            this.nejireNumericUpDown.DecimalPlaces = 1;
            this.nejireNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nejireNumericUpDown.Location = new System.Drawing.Point(67, 302);
            this.nejireNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nejireNumericUpDown.Name = "nejireNumericUpDown";
            this.nejireNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.nejireNumericUpDown.TabIndex = 25;
            this.nejireNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nejire1Label
            // 
            this.nejire1Label.AutoSize = true;
            this.nejire1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nejire1Label.Location = new System.Drawing.Point(2, 302);
            this.nejire1Label.Name = "nejire1Label";
            this.nejire1Label.Size = new System.Drawing.Size(62, 12);
            this.nejire1Label.TabIndex = 24;
            this.nejire1Label.Text = "歯の捩れ角";
            // 
            // hanonagasaNumericUpDown
            // 
            this.hanonagasaNumericUpDown.DecimalPlaces = 1;
            this.hanonagasaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hanonagasaNumericUpDown.Location = new System.Drawing.Point(67, 273);
            this.hanonagasaNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.hanonagasaNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hanonagasaNumericUpDown.Name = "hanonagasaNumericUpDown";
            this.hanonagasaNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.hanonagasaNumericUpDown.TabIndex = 23;
            this.hanonagasaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hanonagasaNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // hanonagasa1Label
            // 
            this.hanonagasa1Label.AutoSize = true;
            this.hanonagasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hanonagasa1Label.Location = new System.Drawing.Point(2, 273);
            this.hanonagasa1Label.Name = "hanonagasa1Label";
            this.hanonagasa1Label.Size = new System.Drawing.Size(47, 12);
            this.hanonagasa1Label.TabIndex = 22;
            this.hanonagasa1Label.Text = "歯の長さ";
            // 
            // ensuiNumericUpDown
            // 
            this.ensuiNumericUpDown.DecimalPlaces = 1;
            this.ensuiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ensuiNumericUpDown.Location = new System.Drawing.Point(67, 244);
            this.ensuiNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.ensuiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ensuiNumericUpDown.Name = "ensuiNumericUpDown";
            this.ensuiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.ensuiNumericUpDown.TabIndex = 21;
            this.ensuiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ensuiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ensuiLabel
            // 
            this.ensuiLabel.AutoSize = true;
            this.ensuiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ensuiLabel.Location = new System.Drawing.Point(2, 250);
            this.ensuiLabel.Name = "ensuiLabel";
            this.ensuiLabel.Size = new System.Drawing.Size(61, 12);
            this.ensuiLabel.TabIndex = 20;
            this.ensuiLabel.Text = "円錐角(度)";
            // 
            // nagasa4NumericUpDown
            // 
            this.nagasa4NumericUpDown.DecimalPlaces = 1;
            this.nagasa4NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa4NumericUpDown.Location = new System.Drawing.Point(67, 215);
            this.nagasa4NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nagasa4NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nagasa4NumericUpDown.Name = "nagasa4NumericUpDown";
            this.nagasa4NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.nagasa4NumericUpDown.TabIndex = 19;
            this.nagasa4NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nagasa4NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nagasa4Label
            // 
            this.nagasa4Label.AutoSize = true;
            this.nagasa4Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nagasa4Label.Location = new System.Drawing.Point(2, 221);
            this.nagasa4Label.Name = "nagasa4Label";
            this.nagasa4Label.Size = new System.Drawing.Size(51, 12);
            this.nagasa4Label.TabIndex = 18;
            this.nagasa4Label.Text = "長さ(mm)";
            // 
            // anakeiNumericUpDown
            // 
            this.anakeiNumericUpDown.DecimalPlaces = 1;
            this.anakeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.anakeiNumericUpDown.Location = new System.Drawing.Point(67, 186);
            this.anakeiNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.anakeiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.anakeiNumericUpDown.Name = "anakeiNumericUpDown";
            this.anakeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.anakeiNumericUpDown.TabIndex = 17;
            this.anakeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.anakeiNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // anakeiLabel
            // 
            this.anakeiLabel.AutoSize = true;
            this.anakeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.anakeiLabel.Location = new System.Drawing.Point(2, 192);
            this.anakeiLabel.Name = "anakeiLabel";
            this.anakeiLabel.Size = new System.Drawing.Size(67, 12);
            this.anakeiLabel.TabIndex = 16;
            this.anakeiLabel.Text = "軸穴径(mm)";
            // 
            // atusa4NumericUpDown
            // 
            this.atusa4NumericUpDown.DecimalPlaces = 1;
            this.atusa4NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.atusa4NumericUpDown.Location = new System.Drawing.Point(67, 157);
            this.atusa4NumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.atusa4NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.atusa4NumericUpDown.Name = "atusa4NumericUpDown";
            this.atusa4NumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.atusa4NumericUpDown.TabIndex = 15;
            this.atusa4NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.atusa4NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // atusa4Label
            // 
            this.atusa4Label.AutoSize = true;
            this.atusa4Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.atusa4Label.Location = new System.Drawing.Point(2, 163);
            this.atusa4Label.Name = "atusa4Label";
            this.atusa4Label.Size = new System.Drawing.Size(51, 12);
            this.atusa4Label.TabIndex = 14;
            this.atusa4Label.Text = "厚さ(mm)";
            // 
            // tyoukakuNumericUpDown
            // 
            this.tyoukakuNumericUpDown.DecimalPlaces = 1;
            this.tyoukakuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tyoukakuNumericUpDown.Location = new System.Drawing.Point(67, 128);
            this.tyoukakuNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tyoukakuNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tyoukakuNumericUpDown.Name = "tyoukakuNumericUpDown";
            this.tyoukakuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.tyoukakuNumericUpDown.TabIndex = 13;
            this.tyoukakuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tyoukakuNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tyoukakuLabel
            // 
            this.tyoukakuLabel.AutoSize = true;
            this.tyoukakuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tyoukakuLabel.Location = new System.Drawing.Point(2, 134);
            this.tyoukakuLabel.Name = "tyoukakuLabel";
            this.tyoukakuLabel.Size = new System.Drawing.Size(49, 12);
            this.tyoukakuLabel.TabIndex = 12;
            this.tyoukakuLabel.Text = "頂角(度)";
            // 
            // makisuNumericUpDown
            // 
            this.makisuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.makisuNumericUpDown.Location = new System.Drawing.Point(67, 99);
            this.makisuNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.makisuNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.makisuNumericUpDown.Name = "makisuNumericUpDown";
            this.makisuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.makisuNumericUpDown.TabIndex = 11;
            this.makisuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.makisuNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // makisuLabel
            // 
            this.makisuLabel.AutoSize = true;
            this.makisuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.makisuLabel.Location = new System.Drawing.Point(2, 105);
            this.makisuLabel.Name = "makisuLabel";
            this.makisuLabel.Size = new System.Drawing.Size(49, 12);
            this.makisuLabel.TabIndex = 10;
            this.makisuLabel.Text = "巻数(巻)";
            // 
            // pitchNumericUpDown
            // 
            this.pitchNumericUpDown.DecimalPlaces = 1;
            this.pitchNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pitchNumericUpDown.Location = new System.Drawing.Point(67, 70);
            this.pitchNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.pitchNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pitchNumericUpDown.Name = "pitchNumericUpDown";
            this.pitchNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.pitchNumericUpDown.TabIndex = 9;
            this.pitchNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pitchNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pitchLabel
            // 
            this.pitchLabel.AutoSize = true;
            this.pitchLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pitchLabel.Location = new System.Drawing.Point(2, 76);
            this.pitchLabel.Name = "pitchLabel";
            this.pitchLabel.Size = new System.Drawing.Size(68, 12);
            this.pitchLabel.TabIndex = 8;
            this.pitchLabel.Text = "ピッチ径(mm)";
            // 
            // hakazuNumericUpDown
            // 
            this.hakazuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hakazuNumericUpDown.Location = new System.Drawing.Point(67, 41);
            this.hakazuNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.hakazuNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hakazuNumericUpDown.Name = "hakazuNumericUpDown";
            this.hakazuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            this.hakazuNumericUpDown.TabIndex = 7;
            this.hakazuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hakazuNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // hakazuLabel
            // 
            this.hakazuLabel.AutoSize = true;
            this.hakazuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hakazuLabel.Location = new System.Drawing.Point(2, 47);
            this.hakazuLabel.Name = "hakazuLabel";
            this.hakazuLabel.Size = new System.Drawing.Size(49, 12);
            this.hakazuLabel.TabIndex = 6;
            this.hakazuLabel.Text = "歯数(個)";
            // 
            // mojyuru1Label
            // 
            this.mojyuru1Label.AutoSize = true;
            this.mojyuru1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mojyuru1Label.Location = new System.Drawing.Point(2, 11);
            this.mojyuru1Label.Name = "mojyuru1Label";
            this.mojyuru1Label.Size = new System.Drawing.Size(52, 12);
            this.mojyuru1Label.TabIndex = 4;
            this.mojyuru1Label.Text = "モジュール";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "拡大・縮小";
            // 
            // rotaryNumeric
            // 
            this.rotaryNumeric.DecimalPlaces = 1;
            this.rotaryNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rotaryNumeric.Location = new System.Drawing.Point(88, 66);
            this.rotaryNumeric.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.rotaryNumeric.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.rotaryNumeric.Name = "rotaryNumeric";
            this.rotaryNumeric.Size = new System.Drawing.Size(55, 23);
            this.rotaryNumeric.TabIndex = 2;
            this.rotaryNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rotaryNumeric.ValueChanged += new System.EventHandler(this.RotaryNumeric_ValueChanged);
            // 
            // scopeCombo
            // 
            this.scopeCombo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scopeCombo.FormatString = "N1";
            this.scopeCombo.FormattingEnabled = true;
            this.scopeCombo.Items.AddRange(new object[] {
            "1/5",
            "1/2",
            "1",
            "2",
            "3"});
            this.scopeCombo.Location = new System.Drawing.Point(88, 36);
            this.scopeCombo.Name = "scopeCombo";
            this.scopeCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scopeCombo.Size = new System.Drawing.Size(55, 24);
            this.scopeCombo.TabIndex = 1;
            this.scopeCombo.Text = "1";
            this.scopeCombo.SelectedIndexChanged += new System.EventHandler(this.ScopeCombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(27, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "回転角";
            // 
            // editLabel
            // 
            this.editLabel.BackColor = System.Drawing.Color.MidnightBlue;
            this.editLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.editLabel.ForeColor = System.Drawing.Color.Tomato;
            this.editLabel.Location = new System.Drawing.Point(7, 1);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(142, 25);
            this.editLabel.TabIndex = 13;
            this.editLabel.Text = "詳細編集中";
            this.editLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.editLabel.Visible = false;
            this.editLabel.Click += new System.EventHandler(this.EditLabel_Click);
            // 
            // fontDialog
            // 
            this.fontDialog.ShowColor = true;
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // printDocument
            // 
            this.printDocument.OriginAtMargins = true;
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.drawPicture);
            this.panel3.Controls.Add(this.undoPicture);
            this.panel3.Location = new System.Drawing.Point(156, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(821, 683);
            this.panel3.TabIndex = 6;
            // 
            // drawPicture
            // 
            this.drawPicture.Location = new System.Drawing.Point(0, 0);
            this.drawPicture.Name = "drawPicture";
            this.drawPicture.Size = new System.Drawing.Size(830, 682);
            this.drawPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.drawPicture.TabIndex = 3;
            this.drawPicture.TabStop = false;
            this.drawPicture.WaitOnLoad = true;
            this.drawPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawPicture_MouseDown);
            this.drawPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawPicture_MouseMove);
            // 
            // undoPicture
            // 
            this.undoPicture.Location = new System.Drawing.Point(0, 0);
            this.undoPicture.Name = "undoPicture";
            this.undoPicture.Size = new System.Drawing.Size(827, 682);
            this.undoPicture.TabIndex = 2;
            this.undoPicture.TabStop = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.AddExtension = false;
            this.saveFileDialog.CheckPathExists = false;
            this.saveFileDialog.DefaultExt = "png";
            this.saveFileDialog.FileName = "*.png";
            this.saveFileDialog.Filter = "ピング|*.png|全てのファイル|*.*";
            this.saveFileDialog.Title = "図面を保存";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "png";
            this.openFileDialog.FileName = "*.png";
            this.openFileDialog.Filter = "ピング|*.png|すべてのファイル|*.*";
            this.openFileDialog.Title = "図面を開く";
            // 
            // printDialog
            // 
            this.printDialog.AllowSomePages = true;
            this.printDialog.Document = this.printDocument;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripSeparator3,
            this.lineTypeToolStripDropDownButton,
            this.toolStripSeparator6,
            this.lineWidthToolStripDropDownButton,
            this.toolStripSeparator7,
            this.toolStripLabel3,
            this.toolStripButton8,
            this.toolStripLabel1,
            this.sticksToolStripButton,
            this.toolStripLabel2,
            this.toolStripButton6,
            this.pointToolStripLabel,
            this.toolStripLabel5,
            this.fontNameToolStripLabel,
            this.fontSizeToolStripLabel,
            this.fontStyleToolStripLabel,
            this.toolStripLabel9,
            this.fontColorToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1134, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::_3DPartsDraw.Properties.Resources.folder_open_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "開く";
            this.toolStripButton1.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::_3DPartsDraw.Properties.Resources.save_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "保存";
            this.toolStripButton2.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::_3DPartsDraw.Properties.Resources.print_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "印刷";
            this.toolStripButton3.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::_3DPartsDraw.Properties.Resources.undo_16;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "やり直し";
            this.toolStripButton4.Click += new System.EventHandler(this.やり直しToolStripMenuItem_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::_3DPartsDraw.Properties.Resources.setting;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "詳細編集";
            this.toolStripButton5.Click += new System.EventHandler(this.詳細編集ToolStripMenuItem_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::_3DPartsDraw.Properties.Resources.font;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "フォント";
            this.toolStripButton7.Click += new System.EventHandler(this.フォント設定ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lineTypeToolStripDropDownButton
            // 
            this.lineTypeToolStripDropDownButton.BackColor = System.Drawing.SystemColors.Control;
            this.lineTypeToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.実線ToolStripMenuItem1,
            this.破線ToolStripMenuItem1,
            this.点線ToolStripMenuItem1,
            this.一点鎖線ToolStripMenuItem1,
            this.二点鎖線ToolStripMenuItem1});
            this.lineTypeToolStripDropDownButton.Name = "lineTypeToolStripDropDownButton";
            this.lineTypeToolStripDropDownButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.lineTypeToolStripDropDownButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lineTypeToolStripDropDownButton.Size = new System.Drawing.Size(44, 22);
            this.lineTypeToolStripDropDownButton.Text = "実線";
            this.lineTypeToolStripDropDownButton.ToolTipText = "線の種類";
            // 
            // 実線ToolStripMenuItem1
            // 
            this.実線ToolStripMenuItem1.Checked = true;
            this.実線ToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.実線ToolStripMenuItem1.Name = "実線ToolStripMenuItem1";
            this.実線ToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.実線ToolStripMenuItem1.Text = "実線";
            this.実線ToolStripMenuItem1.Click += new System.EventHandler(this.実線ToolStripMenuItem1_Click);
            // 
            // 破線ToolStripMenuItem1
            // 
            this.破線ToolStripMenuItem1.Name = "破線ToolStripMenuItem1";
            this.破線ToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.破線ToolStripMenuItem1.Text = "破線";
            this.破線ToolStripMenuItem1.Click += new System.EventHandler(this.破線ToolStripMenuItem1_Click);
            // 
            // 点線ToolStripMenuItem1
            // 
            this.点線ToolStripMenuItem1.Name = "点線ToolStripMenuItem1";
            this.点線ToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.点線ToolStripMenuItem1.Text = "点線";
            this.点線ToolStripMenuItem1.Click += new System.EventHandler(this.点線ToolStripMenuItem1_Click);
            // 
            // 一点鎖線ToolStripMenuItem1
            // 
            this.一点鎖線ToolStripMenuItem1.Name = "一点鎖線ToolStripMenuItem1";
            this.一点鎖線ToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.一点鎖線ToolStripMenuItem1.Text = "一点鎖線";
            this.一点鎖線ToolStripMenuItem1.Click += new System.EventHandler(this.一点鎖線ToolStripMenuItem1_Click);
            // 
            // 二点鎖線ToolStripMenuItem1
            // 
            this.二点鎖線ToolStripMenuItem1.Name = "二点鎖線ToolStripMenuItem1";
            this.二点鎖線ToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.二点鎖線ToolStripMenuItem1.Text = "二点鎖線";
            this.二点鎖線ToolStripMenuItem1.Click += new System.EventHandler(this.二点鎖線ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lineWidthToolStripDropDownButton
            // 
            this.lineWidthToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.細ToolStripMenuItem,
            this.中ToolStripMenuItem,
            this.太ToolStripMenuItem});
            this.lineWidthToolStripDropDownButton.Name = "lineWidthToolStripDropDownButton";
            this.lineWidthToolStripDropDownButton.Size = new System.Drawing.Size(47, 22);
            this.lineWidthToolStripDropDownButton.Text = "0.3㎜";
            this.lineWidthToolStripDropDownButton.ToolTipText = "線の太さ";
            // 
            // 細ToolStripMenuItem
            // 
            this.細ToolStripMenuItem.Checked = true;
            this.細ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.細ToolStripMenuItem.Name = "細ToolStripMenuItem";
            this.細ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.細ToolStripMenuItem.Text = "0.3㎜";
            this.細ToolStripMenuItem.Click += new System.EventHandler(this.細ToolStripMenuItem_Click);
            // 
            // 中ToolStripMenuItem
            // 
            this.中ToolStripMenuItem.Name = "中ToolStripMenuItem";
            this.中ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.中ToolStripMenuItem.Text = "0.5㎜";
            this.中ToolStripMenuItem.Click += new System.EventHandler(this.中ToolStripMenuItem_Click);
            // 
            // 太ToolStripMenuItem
            // 
            this.太ToolStripMenuItem.Name = "太ToolStripMenuItem";
            this.太ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.太ToolStripMenuItem.Text = "0.7㎜";
            this.太ToolStripMenuItem.Click += new System.EventHandler(this.太ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel3.Text = "線色";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.BackColor = System.Drawing.Color.Black;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.ToolTipText = "線色";
            this.toolStripButton8.Click += new System.EventHandler(this.線色設定ToolStripMenuItem_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabel1.Text = "　";
            // 
            // sticksToolStripButton
            // 
            this.sticksToolStripButton.BackColor = System.Drawing.Color.Red;
            this.sticksToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sticksToolStripButton.Image = global::_3DPartsDraw.Properties.Resources.grid;
            this.sticksToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sticksToolStripButton.Name = "sticksToolStripButton";
            this.sticksToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.sticksToolStripButton.ToolTipText = "グリッド吸着　";
            this.sticksToolStripButton.Click += new System.EventHandler(this.SticksToolStripButton_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabel2.Text = "座標[㎜]:";
            this.toolStripLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(0, 22);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // pointToolStripLabel
            // 
            this.pointToolStripLabel.BackColor = System.Drawing.SystemColors.Control;
            this.pointToolStripLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pointToolStripLabel.BackgroundImage")));
            this.pointToolStripLabel.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pointToolStripLabel.ForeColor = System.Drawing.Color.MediumBlue;
            this.pointToolStripLabel.Name = "pointToolStripLabel";
            this.pointToolStripLabel.Size = new System.Drawing.Size(32, 22);
            this.pointToolStripLabel.Text = "0,0";
            this.pointToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(79, 22);
            this.toolStripLabel5.Text = "　　　　　　";
            this.toolStripLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fontNameToolStripLabel
            // 
            this.fontNameToolStripLabel.Name = "fontNameToolStripLabel";
            this.fontNameToolStripLabel.Size = new System.Drawing.Size(64, 22);
            this.fontNameToolStripLabel.Text = "フォント名前";
            // 
            // fontSizeToolStripLabel
            // 
            this.fontSizeToolStripLabel.Name = "fontSizeToolStripLabel";
            this.fontSizeToolStripLabel.Size = new System.Drawing.Size(53, 22);
            this.fontSizeToolStripLabel.Text = "サイズ：9";
            // 
            // fontStyleToolStripLabel
            // 
            this.fontStyleToolStripLabel.Name = "fontStyleToolStripLabel";
            this.fontStyleToolStripLabel.Size = new System.Drawing.Size(77, 22);
            this.fontStyleToolStripLabel.Text = "フォントスタイル";
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabel9.Text = "文字色";
            // 
            // fontColorToolStripButton
            // 
            this.fontColorToolStripButton.BackColor = System.Drawing.Color.Black;
            this.fontColorToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fontColorToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fontColorToolStripButton.Name = "fontColorToolStripButton";
            this.fontColorToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.fontColorToolStripButton.Text = "toolStripButton9";
            this.fontColorToolStripButton.Click += new System.EventHandler(this.FontColorToolStripButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 701);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "標準機械部品テクニカルイラストレーション作図補助";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.plotPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strImgBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anakei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nejiNagasaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa1NumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hutosa2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naikei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zentyouNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuukouNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sosenNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heikinNumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arcEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hutosaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naikeiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaikeiNumericUpDown)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaikei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanotakasaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nejireNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanonagasaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ensuiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nagasa4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anakeiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atusa4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tyoukakuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.makisuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hakazuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotaryNumeric)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoPicture)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
