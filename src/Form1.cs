/*
 * Sets up the main drawing window for a parts-drawing tool. It holds the form's state fields, the
 * designer controls, the print setup, a font readout on the tool strip and the grid sheet behind
 * the drawing. The constructor runs in a fixed order. First the controls are built and the page
 * and preview settings are wired to printDocument. Then GridDraw resizes drawPicture and
 * undoPicture to an A4 sheet plus a margin and sets a millimetre grid as their background. Last,
 * the font labels are filled from fontDialog and a transparent foreground bitmap of the new size
 * is given to both picture boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace _3DPartsDraw {
    public partial class Form1 : Form {
        double straightChkX;
        double straightChkY;

        //表示倍率 / Scaling ratio
        double scope = 4;
        //回転角度(ラジアン) / Rotation angle
        double rotary = 0.0;
        //呼び径(mm) / Nominal diameter (mm)
        double d = 1.6;
        //最後にねじ部を描いた呼び径(mm) - screwD
        double screwD = 1.6;

        //=========================================
        //入力パラメータ (部品ごとに意味が変わる)
        //Input parameter
        //=========================================
        //長さ1 / Length 1
        double l = 10;
        //長さ2 / Length 2
        double s = 8;
        //長さ3 / Length 3
        double sl = 30;
        //径 / Diameter
        double dl = 0.0;
        //天面幅 / Top width
        double dt = 0.0;
        //天面長さ / Top length
        double lt = 0.0;

        //歯の捩れ角・巻数 / Twist or turns
        double kn = 45;
        //軸穴径 / Bore
        double dn = 20;
        //歯の下高さ・頂角 / Tooth depth or apex angle
        double th = 20;

        //厚さ / Thickness
        double dh = 30;
        //Y軸回りの回転角 / Turn about Y
        double kt = 0.0;
        //円弧の開始角(ラジアン) / Arc start
        double kh = 0.0;
        //円弧の終了角(ラジアン) / Arc end
        double ke = 0.0;
        //楕円の縦横比 / Ellipse ratio
        double ks = 0.577f;

        //円弧の開始角(度) / Arc start
        double kst = 0.0;
        //円弧の終了角(度) / Arc end
        double ken = 0.0;

        //図形の中心 - pointFCentre
        PointF pointFCentre;

        /// <summary>
        /// Type.GetType returns null unless the Mono.Runtime type exists in the running runtime, so
        /// this is true only under Mono; it is read once, when the class is initialised.
        /// </summary>
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        // libgdiplus (Mono) ignores PageScale, so there the page unit is the pixel, which is as
        // near as matters to the 0.25 mm (0.98 px at 100 dpi) that a drawing unit is on Windows.
        static readonly GraphicsUnit pageUnit = mono ? GraphicsUnit.Pixel : GraphicsUnit.Millimeter;

        //中心からの図形の点 - pointFXY
        PointF pointFXY;

        //線色 / Line colour
        Color lineColor = Color.Black;

        readonly Color guideColor = Color.Green;

        //直線 - Line
        Pen linePen = new Pen(Color.Black, 1);

        //太さ - Linesize
        float lineSize = 1.0f;

        //-1でX軸を反転 - sign
        int sign = 1;

        //undo用カウント / undo count
        int undoCount = 0;

        //計算実行 - calcFlag
        bool calcFlag = false;

        //保存状態 - saveFlag
        bool saveFlag = false;

        //直線描画チェック - lineCheck
        bool lineFlag = false;

        //枠線描画チェック - frameCheck
        bool frameFlag = false;

        //ピクチャ選択状態
        bool picSelectFlag = false;

        //部品の状態 - addParts
        bool partsFlag = false;

        //読み込んだ部品を貼り付ける - pasteFlag
        bool pasteFlag = false;

        //斜線のアンチエイリアスを切る - smoothOff
        bool smoothOff = false;

        //左右反転して貼り付ける - lrFlag
        bool lrFlag = false;

        //上下反転して貼り付ける - udFlag
        bool udFlag = false;

        //グリッド吸着 - sticks
        bool sticks = true;

        //マウスクリック時の座標(部品の原点)
        PointF pointFx0y0;
        //ペンの位置(画面の座標)
        PointF pointFStart;
        //直線・枠線・矩形選択の一点目 - pointFLine
        PointF pointFLine;

        //描画領域のサイズ
        Point pointSize;

        //マウスカーソルの十字線
        readonly Pen cursorPen = new Pen(Color.DarkSlateBlue, 0.1f);

        //マウスカーソルの移動座標
        int cursorX;
        int cursorY;

        //プロットの方向性 - plotDirection
        int plotDirection = 0;

        Brush pixelBrush = new SolidBrush(Color.Black);
        //ビットマップ図
        Bitmap partsBitmap;
        //部品描画の文字列
        string drawStr;

        // Form3作成
        readonly Form3 printForm = new Form3();
        /// <summary>
        /// FontView reads fontDialog.Font and fontDialog.Color, so this field must already be set
        /// when the constructor calls FontView.
        /// </summary>
        public TextBox textBox;
        public FontDialog fontDialog;

        //短い線の基準値
        float shortLine;
        float longLine;
        float spc;
        float superShort;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These controls are created by InitializeComponent, which the constructor calls before
        /// any other member touches them.
        /// </summary>
        private Panel panel1;
        private TreeView treeView1;
        private Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 新規作成ToolStripMenuItem;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 印刷ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 編集ToolStripMenuItem;
        private ToolStripMenuItem やり直しToolStripMenuItem;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        private PictureBox undoPicture;
        private PictureBox drawPicture;
        private Panel panel2;
        private ComboBox scopeCombo;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label nejiNagasaLabel;
        private NumericUpDown nejiNagasaNumericUpDown;
        private Label nagasa1Label;
        private NumericUpDown nagasa1NumericUpDown;
        private Label yobi1Label;
        private ComboBox yobi1ComboBox;
        private TabPage tabPage2;
        private NumericUpDown heikinNumericUpDown;
        private Label heikinLabel;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label label3;
        private ColorDialog colorDialog1;
        private PrintDocument printDocument;
        private NumericUpDown zentyouNumericUpDown;
        private Label zentyouLabel;
        private NumericUpDown nagasa2NumericUpDown;
        private Label nagasa2Label;
        private NumericUpDown yuukouNumericUpDown;
        private Label yuukou1Label;
        private NumericUpDown sosenNumericUpDown;
        private Label sosenLabel;
        private NumericUpDown nagasa3NumericUpDown;
        private Label nagasa3Label;
        private NumericUpDown naikeiNumericUpDown;
        private Label naikeiLabel;
        private NumericUpDown gaikeiNumericUpDown;
        private Label gaikeiLabel;
        private NumericUpDown gaikei2NumericUpDown;
        private Label gaikei2Label;
        private NumericUpDown hanotakasaNumericUpDown;
        private Label hanotakasa1Label;
        private NumericUpDown nejireNumericUpDown;
        private Label nejire1Label;
        private NumericUpDown hanonagasaNumericUpDown;
        private Label hanonagasa1Label;
        private NumericUpDown ensuiNumericUpDown;
        private Label ensuiLabel;
        private NumericUpDown nagasa4NumericUpDown;
        private Label nagasa4Label;
        private NumericUpDown anakeiNumericUpDown;
        private Label anakeiLabel;
        private NumericUpDown atusa4NumericUpDown;
        private Label atusa4Label;
        private NumericUpDown tyoukakuNumericUpDown;
        private Label tyoukakuLabel;
        private NumericUpDown makisuNumericUpDown;
        private Label makisuLabel;
        private NumericUpDown pitchNumericUpDown;
        private Label pitchLabel;
        private NumericUpDown hakazuNumericUpDown;
        private Label hakazuLabel;
        private Label mojyuru1Label;
        private Label partsNameLabel;
        private Label yuukou2Label;
        private Label nejire2Label;
        private Label hanotakasa2Label;
        private Label hanonagasa2Label;
        private NumericUpDown hutosaNumericUpDown;
        private Label hutosaLabel;
        private ComboBox mojyuruComboBox;
        private Label mojyuru2Label;
        private Label anakei2Label;
        private NumericUpDown anakei2NumericUpDown;
        private NumericUpDown hutosa2NumericUpDown;
        private Label hutosa2Label;
        private NumericUpDown naikei2NumericUpDown;
        private Label naikei2Label;
        private NumericUpDown rotaryNumeric;
        private Label hutosa3Label;
        private Panel plotPanel;
        private Label upLabel;
        private ImageList buttonImageList;
        private Label leftDownLabel;
        private Label downLabel;
        private Label rightUpLabel;
        private Label leftUpLabel;
        private Label label10;
        private Label rightDownLabel;
        private Label plotLabel;
        private ToolStripMenuItem 線色設定ToolStripMenuItem;
        private ToolStripMenuItem フォント設定ToolStripMenuItem;
        private Panel panel3;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private PrintDialog printDialog;
        private ToolStripMenuItem 詳細編集ToolStripMenuItem;
        private Label arcEndLabel;
        private NumericUpDown arcEndNumeric;
        private Label arcStartLabel;
        private NumericUpDown arcStartNumeric;
        private ToolStripMenuItem 線幅設定ToolStripMenuItem;
        private ToolStripMenuItem 細線ToolStripMenuItem;
        private ToolStripMenuItem 中線ToolStripMenuItem;
        private Label editLabel;
        private ToolStripMenuItem 線種設定ToolStripMenuItem;
        private ToolStripMenuItem 実線ToolStripMenuItem;
        private ToolStripMenuItem 破線ToolStripMenuItem;
        private ToolStripMenuItem 点線ToolStripMenuItem;
        private ToolStripMenuItem 一点鎖線ToolStripMenuItem;
        private ToolStripMenuItem 二点鎖線ToolStripMenuItem;
        private ToolStripMenuItem 挿入ToolStripMenuItem;
        private ToolStripMenuItem 部品読込ToolStripMenuItem;
        private ToolStripMenuItem 選択ToolStripMenuItem;
        private ToolStripMenuItem 矩形選択ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private PictureBox strImgBox;
        private ToolStripMenuItem 印刷プレビューToolStripMenuItem;
        private RadioButton vRadio;
        private RadioButton wRadio;
        private RadioButton lRadio;
        private RadioButton mRadio;
        private RadioButton sRadio;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton7;
        private ToolTip toolTip;
        private ToolStripMenuItem 太線ToolStripMenuItem;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripDropDownButton lineTypeToolStripDropDownButton;
        private ToolStripMenuItem 実線ToolStripMenuItem1;
        private ToolStripMenuItem 破線ToolStripMenuItem1;
        private ToolStripMenuItem 点線ToolStripMenuItem1;
        private ToolStripDropDownButton lineWidthToolStripDropDownButton;
        private ToolStripMenuItem 一点鎖線ToolStripMenuItem1;
        private ToolStripMenuItem 二点鎖線ToolStripMenuItem1;
        private ToolStripMenuItem 細ToolStripMenuItem;
        private ToolStripMenuItem 中ToolStripMenuItem;
        private ToolStripMenuItem 太ToolStripMenuItem;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton sticksToolStripButton;
        private PageSetupDialog pageSetupDialog;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripButton6;
        private ToolStripLabel pointToolStripLabel;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel fontNameToolStripLabel;
        private ToolStripLabel fontSizeToolStripLabel;
        private ToolStripLabel fontStyleToolStripLabel;
        private ToolStripLabel toolStripLabel9;
        private ToolStripButton fontColorToolStripButton;

        /// <summary>
        /// The call order matters here. GridDraw changes the size of drawPicture, and the
        /// foreground bitmap below is sized from drawPicture only afterwards. If that block ran
        /// before GridDraw, the bitmap would have the designer size instead of the sheet size.
        /// </summary>
        public Form1() {
            InitializeComponent();
            InitializeView();
            //外枠
            GridDraw();

            FontView();
            //白い画面生成
            Bitmap image = new Bitmap(this.drawPicture.Width, this.drawPicture.Height);
            // At 100 dpi the foreground matches the resolution GridDraw gives the background, so
            // both layers map millimetres to the same pixel count.
            image.SetResolution(100, 100);
            Graphics imageGraphics = Graphics.FromImage(image);
            // Filling with Transparent leaves the whole bitmap see-through, so the grid set as
            // BackgroundImage shows behind whatever is later drawn on it.
            Brush transparent = new SolidBrush(Color.Transparent);
            imageGraphics.FillRectangle(transparent, new Rectangle(0, 0, image.Width, image.Height));
            imageGraphics.PageUnit = GraphicsUnit.Millimeter;
            imageGraphics.PageScale = 0.25f;
            imageGraphics.Dispose();
            transparent.Dispose();
            // Both boxes receive the same Bitmap object, not two copies.
            drawPicture.Image = image;
            undoPicture.Image = image;
            // Zero top and left margins make printed page coordinates start at the sheet corner.
            printDocument.DefaultPageSettings.Margins.Top = 0;
            printDocument.DefaultPageSettings.Margins.Left = 0;


            // These are multiples of spc: superShort is 2 × 3.6 = 7.2, shortLine is 4 × 3.6 = 14.4
            // and longLine is 8 × 3.6 = 28.8.
            shortLine = 14.400001f;
            longLine = 28.800001f;
            spc = 3.6000001f;
            superShort = 7.2000003f;
        }

        /// <summary>
        /// Selects A4 portrait with zero left and top margins in the page setup dialog, and hooks
        /// printDocument to both that dialog and the preview form.
        /// </summary>
        public void InitializeView() {
            //ページ設定

            pageSetupDialog.Document = printDocument;
            // Each A4 entry the printer reports is assigned in turn, so the last one in the list
            // wins; if the printer reports none, the paper size is left as it was.
            foreach (PaperSize size in printDocument.PrinterSettings.PaperSizes)
                if (size.Kind == PaperKind.A4) pageSetupDialog.PageSettings.PaperSize = size;// A4サイズ
            pageSetupDialog.PageSettings.Landscape = false; // 縦置き
            pageSetupDialog.PageSettings.Margins.Left = 0;
            pageSetupDialog.PageSettings.Margins.Top = 0;

            printForm.printPreviewControl.Document = printDocument;
            // The preview form's label shows the name of the default printer's default paper
            // source.
            printForm.cassetteLabel.Text = printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;
        }

        /// <summary>
        /// Copies the current font name, its rounded size, its colour and its style into the tool
        /// strip labels.
        /// </summary>
        public void FontView() {
            fontNameToolStripLabel.Text = fontDialog.Font.Name;
            // Math.Round rounds halves to even, so a 10.5 pt font shows as 10 and an 11.5 pt font
            // as 12.
            int fsize = (int)Math.Round(fontDialog.Font.Size);
            fontSizeToolStripLabel.Text = "サイズ:" + fsize.ToString();
            fontColorToolStripButton.BackColor = fontDialog.Color;

            // FontStyle is a flags enum, so Bold with Italic turns into the string "Bold, Italic".
            // A style that includes Underline or Strikeout matches no case and leaves the style
            // label unchanged.
            string style = fontDialog.Font.Style.ToString();
            switch (style) {
                case "Regular":
                    fontStyleToolStripLabel.Text = "標準";
                    break;
                case "Italic":
                    fontStyleToolStripLabel.Text = "斜体";
                    break;
                case "Bold":
                    fontStyleToolStripLabel.Text = "太字";
                    break;
                case "Bold, Italic":
                    fontStyleToolStripLabel.Text = "太字 斜体";
                    break;
            }


        }

        /// <summary>
        /// Resizes both picture boxes to the A4 sheet plus 5 mm. It then builds a white bitmap with
        /// a 1 mm grid, the sheet outline and the printer's printable area, and sets that bitmap as
        /// the background image of both boxes.
        /// </summary>
        public void GridDraw() {
            float pageWidth;
            float pageHeight;

            const int paperWidth = 210;
            const int paperHeight = 297;

            // This first bitmap is used only to read the 100 dpi resolution for sizing, and it is
            // disposed once the boxes are resized.
            Bitmap image = new Bitmap(drawPicture.Size.Width, drawPicture.Size.Height);
            image.SetResolution(100, 100);
            //DrawPictureのサイズ
            Pen pen;
            Brush white = new SolidBrush(Color.White);  //White
            Pen blue = new Pen(Color.RoyalBlue, 0.1f) { DashStyle = DashStyle.DashDot };
            Pen red = new Pen(Color.Red, 0.1f);

            //画像のサイズ調整
            Graphics imageGraphics = Graphics.FromImage(image);
            // At 100 dpi the width is (210 + 5) × 100 / 25.4 = 846.45, which truncates to 846
            // pixels; the height is (297 + 5) × 100 / 25.4, which gives 1188 pixels.
            drawPicture.Width = (int)((paperWidth + 5) * imageGraphics.DpiX / 25.4f);
            drawPicture.Height = (int)((paperHeight + 5) * imageGraphics.DpiY / 25.4f);
            undoPicture.Width = drawPicture.Width;
            undoPicture.Height = drawPicture.Height;

            //Page作成
            imageGraphics.Dispose();
            image.Dispose();
            // The second bitmap is made at the new box size, which is 846 × 1188 with the figures
            // above.
            image = new Bitmap(drawPicture.Size.Width, drawPicture.Size.Height);
            image.SetResolution(100, 100);
            imageGraphics = Graphics.FromImage(image);
            // Both sizes go through the same factor again: 846 × 100 / 25.4 gives 3330 and 1188
            // gives 4677. These bounds drive the white fill, which is drawn before the page unit
            // changes, and they also drive the grid loop.
            pageWidth = (int)(image.Width * imageGraphics.DpiX / 25.4f);
            pageHeight = (int)(image.Height * imageGraphics.DpiY / 25.4f);

            //表やコピー、編集の度に背景もリフレッシュされないように、
            //背景は決まった書式を敷かない限りピクチャに設定しないように設定とする

            imageGraphics.FillRectangle(white, 0, 0, pageWidth, pageHeight); //White

            // From here on, coordinates are in 0.25 mm units (pixels under Mono). The 0.1 pen
            // widths are 0.025 mm, which GDI+ still draws as at least one pixel wide.
            imageGraphics.PageUnit = pageUnit;
            imageGraphics.PageScale = 0.25f;

            // gridY advances in step with gridX, so each pass draws one vertical and one
            // horizontal line at the same offset. Horizontal lines therefore run only as far as
            // pageWidth allows, which reaches 3328 units, still well past the 1188-unit sheet
            // height.
            int gridY = 0;
            // A step of 4 units is 1 mm on Windows and 4 pixels under Mono. For example, gridX 8
            // gets Lavender and gridX 20 gets LightSkyBlue, which marks every 5 steps. At gridX
            // 40, LightSkyBlue is chosen first and then disposed and replaced by LightPink, which
            // marks every 10 steps.
            for (int gridX = 0; gridX <= pageWidth; gridX += 4) {
                if (gridX % 20 == 0) {
                    pen = new Pen(Color.LightSkyBlue, 0.1f);
                } else {
                    pen = new Pen(Color.Lavender, 0.1f);//Lavender
                }
                if (gridX % 40 == 0) {
                    pen.Dispose();
                    pen = new Pen(Color.LightPink, 0.1f); //LightPink
                }
                imageGraphics.DrawLine(pen, gridX, 0, gridX, pageHeight);
                imageGraphics.DrawLine(pen, 0, gridY, pageWidth, gridY); // 横線
                pen.Dispose();
                gridY += 4;
            }

            // Multiplying by 4 turns millimetres into quarter-millimetre units, so this dash-dot
            // rectangle is 840 × 1188 units, the outline of the 210 × 297 mm sheet.
            imageGraphics.DrawRectangle(blue, 0, 0, paperWidth * 4, paperHeight * 4);
            // The red rectangle is the PrintableArea reported by the default page settings, drawn
            // with the same page transform as the grid.
            imageGraphics.DrawRectangles(red, new RectangleF[] { printDocument.DefaultPageSettings.PrintableArea });

            //背景も生成。（線の描き直しを防ぐ）
            drawPicture.BackgroundImage = image;
            undoPicture.BackgroundImage = image;
            // The Graphics object, pens and brush are released here, while the bitmap itself stays
            // in use as the background of both boxes.
            imageGraphics.Dispose();
            white.Dispose();
            blue.Dispose();
            red.Dispose();
        }
    }
}
