using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace _3DPartsDraw.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: it selects a tree node, moves the mouse over the canvas and
    /// clicks, through the events the designer wires, and reads back what was drawn.
    /// </summary>
    sealed class Sheet : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Sheet()
        {
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
        }

        public PictureBox Canvas { get { return Get<PictureBox>("drawPicture"); } }

        public void Select(string part)
        {
            TreeView tree = Get<TreeView>("treeView1");
            tree.SelectedNode = Find(tree.Nodes, part);
        }

        static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                    return node;
                TreeNode found = Find(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void Value(string control, decimal value)
        {
            Get<NumericUpDown>(control).Value = value;
        }

        public void Size(int index)
        {
            Get<ComboBox>("yobi1ComboBox").SelectedIndex = index;
        }

        public static void Raise(Control control, string handler, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        public void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
        }

        /// <summary>Clicks a label or button, such as a direction arrow.</summary>
        public void ClickOn(string control)
        {
            ClickOn(Get<Control>(control));
        }

        /// <summary>Clicks a label or button of any form.</summary>
        public static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, which opens a modal dialog, while a timer calls answer every 200 ms
        /// until it returns true.
        /// </summary>
        public static void Answering(Func<bool> answer, Action action)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => { if (answer()) timer.Stop(); };
                timer.Start();
                action();
            }
        }

        /// <summary>The open form with the title, or null.</summary>
        public static Form Open(string title)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Text == title)
                    return form;
            return null;
        }

        /// <summary>Moves to the point and clicks there, and returns the drawing layer.</summary>
        public Bitmap Click(int x, int y)
        {
            Raise(Canvas, "OnMouseMove", MouseButtons.None, x, y);
            Raise(Canvas, "OnMouseDown", MouseButtons.Left, x, y);
            return (Bitmap)Canvas.Image;
        }

        /// <summary>Clicks at the point without moving there first.</summary>
        public Bitmap Press(int x, int y)
        {
            Raise(Canvas, "OnMouseDown", MouseButtons.Left, x, y);
            return (Bitmap)Canvas.Image;
        }

        /// <summary>
        /// Moves the mouse to the point and returns the bounds of the preview, which is drawn in
        /// tomato red on a copy of the grid that becomes the canvas background.
        /// </summary>
        public Rectangle Preview(int x, int y)
        {
            Raise(Canvas, "OnMouseMove", MouseButtons.None, x, y);
            var image = (Bitmap)Canvas.BackgroundImage;
            int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
            for (int py = 0; py < image.Height; py++)
                for (int px = 0; px < image.Width; px++)
                {
                    Color c = image.GetPixel(px, py);
                    if (c.R > 200 && c.G < 150 && c.B < 130)
                    {
                        left = Math.Min(left, px);
                        top = Math.Min(top, py);
                        right = Math.Max(right, px);
                        bottom = Math.Max(bottom, py);
                    }
                }
            return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        /// <summary>The alpha of each pixel, row by row.</summary>
        static byte[] Alpha(Bitmap image)
        {
            var rect = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var bytes = new byte[data.Stride * image.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            image.UnlockBits(data);
            var alpha = new byte[image.Width * image.Height];
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    alpha[y * image.Width + x] = bytes[y * data.Stride + x * 4 + 3];
            return alpha;
        }

        /// <summary>The bounds of the pixels that are not transparent, or Empty.</summary>
        public static Rectangle Ink(Bitmap image)
        {
            byte[] alpha = Alpha(image);
            int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
            for (int i = 0; i < alpha.Length; i++)
                if (alpha[i] != 0)
                {
                    int x = i % image.Width, y = i / image.Width;
                    left = Math.Min(left, x);
                    top = Math.Min(top, y);
                    right = Math.Max(right, x);
                    bottom = Math.Max(bottom, y);
                }
            return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        /// <summary>The text that a message box shows, read from its private field.</summary>
        public static string Message(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? "" : (string)text.GetValue(box);
        }

        /// <summary>
        /// Answers a file dialog with the file and OK, or with Cancel when the file is null, once
        /// the dialog is showing. Mono keeps its window in a private field, and turns any closing
        /// into Cancel unless a private flag says that its OK button closed it.
        /// </summary>
        public static bool Answer(FileDialog dialog, string file)
        {
            var form = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            if (!form.Visible)
                return false;
            if (file != null)
            {
                dialog.FileName = file;
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, true);
            }
            form.DialogResult = file == null ? DialogResult.Cancel : DialogResult.OK;
            return true;
        }

        /// <summary>
        /// An answer for Answering: はい to the question whether to save the drawing, then the file
        /// (or Cancel when it is null) to the save dialog.
        /// </summary>
        public static Func<bool> SaveWhenAsked(FileDialog dialog, string file)
        {
            return () =>
            {
                Form box = Open("警告");
                if (box == null)
                    return Answer(dialog, file);
                box.DialogResult = DialogResult.Yes;
                return false;
            };
        }

        /// <summary>
        /// An answer for Answering: the file (or Cancel when it is null) to the dialog, then the
        /// warning that follows, whose text goes to shown before it is closed.
        /// </summary>
        public static Func<bool> Warned(FileDialog dialog, string file, Action<string> shown)
        {
            return () =>
            {
                Form box = Open("警告");
                if (box == null)
                {
                    Answer(dialog, file);
                    return false;
                }
                shown(Message(box));
                box.Close();
                return true;
            };
        }

        /// <summary>A new file name for a PNG in the temporary folder.</summary>
        public static string TempPng()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        }

        /// <summary>Writes a blue image of the size to a new temporary PNG and returns its name.</summary>
        public static string BluePng(int width, int height)
        {
            string file = TempPng();
            using (var image = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(Color.Blue);
                image.Save(file, ImageFormat.Png);
            }
            return file;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
