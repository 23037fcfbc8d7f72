using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form2 : Form//部品の自由描画
    {
        private int penMode = 0;
        private int editCount = 0;
        private int penSize = 1;//ペンサイズの初期値
        public Bitmap eraseBitmap = new Bitmap(80, 50);//編集結果の画像

        public Form2()
        {
            InitializeComponent();
            eUndoPictureBox.Image = erasePictureBox.Image;
            eUndoPictureBox.BackgroundImage = erasePictureBox.Image;//描画前の画像保存
        }

        private void EraseButton_Click(object sender, EventArgs e)//消しゴムボタンクリック
        {
            eraseButton.BackColor = Color.Orange;
            thickButton.BackColor = Color.PaleGreen;
            penMode = 1;
        }

        private void ThickButton_Click(object sender, EventArgs e)//点打ちボタンクリック
        {
            thickButton.BackColor = Color.Orange;
            eraseButton.BackColor = Color.PaleTurquoise;
            penMode = 2;
        }

        private void ErasePictureBox_MouseDown(object sender, MouseEventArgs e)//マウスクリック時の挙動
        {
            Bitmap bitmap = new Bitmap(copyPictureBox.Image);
            // A preview shown since the last edit is released; the committed image is kept.
            if (erasePictureBox.Image != copyPictureBox.Image) erasePictureBox.Image?.Dispose();
            erasePictureBox.Image = bitmap;//Edit画像
            Color paintColor = Color.Transparent;
            if (penMode == 1)
                paintColor = Color.Transparent;
            if (penMode == 2)
                paintColor = pixelLabel.BackColor;//点色
            // The first click only records the picture; from the second click on, the previous
            // result becomes the undo image.
            if (editCount >= 1)
                eUndoPictureBox.BackgroundImage = erasePictureBox.Image;//一つ戻る

            // The box zooms the 80x50 bitmap by the smaller of width/80 and height/50 (4x at the
            // designed 320x200), so a click maps to a pixel by dividing by that zoom and rounding
            // with a quarter-pixel bias; at 4x a click at (10, 6) hits pixel (2, 1).
            float zoom = Math.Min(erasePictureBox.Width / 80f, erasePictureBox.Height / 50f);
            int pixelX = (int)Math.Floor(e.X / zoom + 0.25f);
            int pixelY = (int)Math.Floor(e.Y / zoom + 0.25f);

            Bitmap edited = new Bitmap(erasePictureBox.Image);
            edited.SetResolution(100, 100);
            try
            {
                // Sizes 5 and 10 paint a square from -penSize/2 to +penSize/2, so 5 gives 5x5
                // pixels and 10 gives 11x11; size 1 paints a single pixel. Near the border the
                // square is painted where it lies on the bitmap.
                if (penSize >= 3)
                {
                    for (int i = -penSize / 2; i <= penSize / 2; i++)
                        for (int n = -penSize / 2; n <= penSize / 2; n++)
                            if (pixelX + i >= 0 && pixelX + i < edited.Width && pixelY + n >= 0 && pixelY + n < edited.Height)
                                edited.SetPixel(pixelX + i, pixelY + n, paintColor);
                }
                else
                    edited.SetPixel(pixelX, pixelY, paintColor);
                // SetPixel throws when the single pixel lies past the bitmap edge; then nothing is
                // painted and the count is not raised.
                editCount++;
            }
            catch (Exception)
            {
            }
            erasePictureBox.Image = edited;
            eUndoPictureBox.Image = edited;
            // copyPictureBox holds the committed image that every new click and preview starts
            // from.
            copyPictureBox.Image = edited;
            erasePictureBox.Refresh();
        }

        private void ErasePictureBox_MouseMove(object sender, MouseEventArgs e)//マウスカーソル移動時に四角表示
        {
            // No preview square for the single-pixel pen.
            if (penSize < 3)
                return;
            Bitmap bitmap = new Bitmap(copyPictureBox.Image);
            // The last preview is released; the committed image is kept.
            if (erasePictureBox.Image != copyPictureBox.Image) erasePictureBox.Image?.Dispose();
            erasePictureBox.Image = bitmap;
            PointF corner = new PointF(0f, 0f);
            // The preview is drawn in bitmap pixels on a fresh copy of the current image, so the
            // last frame's square does not linger.
            float squareSize = (penSize * 4 / 4f + 0.25f);
            float zoom = Math.Min(erasePictureBox.Width / 80f, erasePictureBox.Height / 50f);
            corner.X = (e.X - penSize * zoom / 2) / zoom + 0.25f;
            corner.Y = (e.Y - penSize * zoom / 2) / zoom + 0.25f;

            Pen previewPen = new Pen(Color.Orange, 0.1f);
            previewPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(erasePictureBox.Image);
            g.DrawRectangle(previewPen, corner.X, corner.Y, squareSize, squareSize);
            g.Dispose();
            previewPen.Dispose();
        }

        private void OkButton_Click(object sender, EventArgs e)//OKボタンクリック
        {
            // The result comes from copyPictureBox, which never carries the preview square.
            erasePictureBox.Image = copyPictureBox.Image;
            eraseBitmap = (Bitmap)erasePictureBox.Image;
            this.Close();
        }

        private void UndoButton_Click(object sender, EventArgs e)//一つ戻るボタンクリック
        {
            // Undo needs at least two edits, matching the first edit never storing an undo image.
            if (editCount >= 2)
            {
                erasePictureBox.Image = eUndoPictureBox.BackgroundImage;
                erasePictureBox.Refresh();
                copyPictureBox.Image = erasePictureBox.Image;
                editCount--;
            }
        }

        private void PixelLabel_Click(object sender, EventArgs e)//点色選択
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.Color = pixelLabel.BackColor;
            colorDlg.ShowDialog();
            pixelLabel.BackColor = colorDlg.Color;
        }

        private void Size1Label_Click(object sender, EventArgs e)//ペンサイズ小
        {
            size1Label.BackColor = Color.Tomato;
            size3Label.BackColor = Color.Transparent;
            size5Label.BackColor = Color.Transparent;
            penSize = 1;
        }

        private void Size3Label_Click(object sender, EventArgs e)//ペンサイズ中
        {
            size1Label.BackColor = Color.Transparent;
            size3Label.BackColor = Color.Tomato;
            size5Label.BackColor = Color.Transparent;
            penSize = 5;
        }

        private void Size5Label_Click(object sender, EventArgs e)//ペンサイズ大
        {
            size1Label.BackColor = Color.Transparent;
            size3Label.BackColor = Color.Transparent;
            size5Label.BackColor = Color.Tomato;
            penSize = 10;
        }
    }
}
