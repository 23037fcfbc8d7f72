/*
 * Draws two-dimensional views of threaded parts on a Graphics and supplies the helpers that feed
 * those views. The TabNReset methods hide each tab's input controls. The handlers and DSelect
 * methods turn combo and numeric choices into the shared fields scope, rotary, d and dl. The
 * drawing helpers all communicate through fields rather than parameters. Callers set pointFXY (a
 * point relative to pointFCentre), kh and ke (arc angles), d, l, s and sign. DrawPixel then moves
 * the pen and DrawLine draws on from pointFStart, so every figure must start with a DrawPixel, or
 * with DrawData code 10, or it joins the previous figure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace _3DPartsDraw
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only sets Visible to false. Nothing here shows a control again. plotLabel, plotPanel,
        /// textBox, wRadio and vRadio are also hidden by the other three reset methods, and sRadio,
        /// mRadio and lRadio only by this one.
        /// </summary>
        public void Tab1Reset()
        {
            this.yobi1Label.Visible = false;
            this.yobi1ComboBox.Visible = false;
            this.nagasa1Label.Visible = false;
            this.nagasa1NumericUpDown.Visible = false;
            this.nejiNagasaLabel.Visible = false;
            this.nejiNagasaNumericUpDown.Visible = false;
            this.anakei2Label.Visible = false;
            this.anakei2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
            this.sRadio.Visible = false;
            this.mRadio.Visible = false;
            this.lRadio.Visible = false;
        }

        /// <summary>
        /// Hides tab 2's inputs and the shared plot, text and w/v radio controls. It leaves sRadio,
        /// mRadio and lRadio as they are.
        /// </summary>
        public void Tab2Reset()
        {
            this.heikinLabel.Visible = false;
            this.heikinNumericUpDown.Visible = false;
            this.sosenLabel.Visible = false;
            this.sosenNumericUpDown.Visible = false;
            this.yuukou1Label.Visible = false;
            this.yuukou2Label.Visible = false;
            this.yuukouNumericUpDown.Visible = false;
            this.nagasa2Label.Visible = false;
            this.nagasa2NumericUpDown.Visible = false;
            this.zentyouLabel.Visible = false;
            this.zentyouNumericUpDown.Visible = false;
            this.naikei2Label.Visible = false;
            this.naikei2NumericUpDown.Visible = false;
            this.hutosa2Label.Visible = false;
            this.hutosa2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
        }

        /// <summary>
        /// Hides tab 3's diameter, length and thickness inputs, the arc start and end controls, and
        /// the shared plot, text and w/v radio controls.
        /// </summary>
        public void Tab3Reset()
        {
            this.gaikeiLabel.Visible = false;
            this.gaikeiNumericUpDown.Visible = false;
            this.naikeiLabel.Visible = false;
            this.naikeiNumericUpDown.Visible = false;
            this.nagasa3Label.Visible = false;
            this.nagasa3NumericUpDown.Visible = false;
            this.hutosaLabel.Visible = false;
            this.hutosa3Label.Visible = false;
            this.hutosaNumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
            this.arcStartLabel.Visible = false;
            this.arcStartNumeric.Visible = false;
            this.arcEndLabel.Visible = false;
            this.arcEndNumeric.Visible = false;
        }

        /// <summary>
        /// Hides tab 4's gear and spring style inputs, together with the shared plot, text and w/v
        /// radio controls.
        /// </summary>
        public void Tab4Reset()
        {
            this.mojyuru1Label.Visible = false;
            this.mojyuru2Label.Visible = false;
            this.mojyuruComboBox.Visible = false;
            this.hakazuLabel.Visible = false;
            this.hakazuNumericUpDown.Visible = false;
            this.pitchLabel.Visible = false;
            this.pitchNumericUpDown.Visible = false;
            this.makisuLabel.Visible = false;
            // The caption is set back as well as hidden, so any other text given to makisuLabel
            // does not survive a reset.
            this.makisuLabel.Text = "巻き数(巻)";
            this.makisuNumericUpDown.Visible = false;
            this.tyoukakuLabel.Visible = false;
            this.tyoukakuNumericUpDown.Visible = false;
            this.atusa4Label.Visible = false;
            this.atusa4NumericUpDown.Visible = false;
            this.anakeiLabel.Visible = false;
            this.anakeiNumericUpDown.Visible = false;
            this.nagasa4Label.Visible = false;
            this.nagasa4NumericUpDown.Visible = false;
            this.ensuiLabel.Visible = false;
            this.ensuiNumericUpDown.Visible = false;
            this.hanonagasa1Label.Visible = false;
            this.hanonagasa2Label.Visible = false;
            this.hanonagasaNumericUpDown.Visible = false;
            this.nejire1Label.Visible = false;
            this.nejire2Label.Visible = false;
            this.nejireNumericUpDown.Visible = false;
            this.hanotakasa1Label.Visible = false;
            this.hanotakasa2Label.Visible = false;
            this.hanotakasaNumericUpDown.Visible = false;
            this.gaikei2Label.Visible = false;
            this.gaikei2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
        }

        /// <summary>
        /// Maps the five combo entries to the zoom factor scope: 1, 2, 4, 8 or 12. Any other index,
        /// such as −1 when nothing is selected, leaves scope unchanged. DrawPixel and DrawLine
        /// multiply every offset from pointFx0y0 by scope, and En uses it to shrink its angle step.
        /// </summary>
        void ScopeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (scopeCombo.SelectedIndex)
            {
                case 0:
                    scope = 1;
                    break;
                case 1:
                    scope = 2;
                    break;
                case 2:
                    scope = 4;
                    break;
                case 3:
                    scope = 8;
                    break;
                case 4:
                    scope = 12;
                    break;
            }
        }

        /// <summary>
        /// The numeric value is used as is, and DrawPixel and DrawLine pass it to Math.Cos and
        /// Math.Sin, so it acts as radians. A value of exactly zero makes both methods skip the
        /// rotation step.
        /// </summary>
        void RotaryNumeric_ValueChanged(object sender, EventArgs e)
        {
            rotary = (double)rotaryNumeric.Value;
        }

        /// <summary>
        /// Turns the selected index into the diameter d that every drawing method scales by.
        /// Example: index 7 gives d = 8. Any index outside 0–18, including −1, falls to the default
        /// and reuses screwD, which FrontScrew and RearScrew record from d. The previously drawn
        /// diameter therefore stays in effect.
        /// </summary>
        public void BoltDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 1.6;
                    break;
                case 1:
                    d = 2;
                    break;
                case 2:
                    d = 2.5;
                    break;
                case 3:
                    d = 3;
                    break;
                case 4:
                    d = 4;
                    break;
                case 5:
                    d = 5;
                    break;
                case 6:
                    d = 6;
                    break;
                case 7:
                    d = 8;
                    break;
                case 8:
                    d = 10;
                    break;
                case 9:
                    d = 12;
                    break;
                case 10:
                    d = 16;
                    break;
                case 11:
                    d = 20;
                    break;
                case 12:
                    d = 24;
                    break;
                case 13:
                    d = 30;
                    break;
                case 14:
                    d = 36;
                    break;
                case 15:
                    d = 42;
                    break;
                case 16:
                    d = 48;
                    break;
                case 17:
                    d = 56;
                    break;
                case 18:
                    d = 64;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Same pattern as BoltDSelect over a shorter list of twelve sizes, starting at 8 for index
        /// 0. An index outside 0–11 reuses screwD.
        /// </summary>
        public void EyeBoltDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 8;
                    break;
                case 1:
                    d = 10;
                    break;
                case 2:
                    d = 12;
                    break;
                case 3:
                    d = 16;
                    break;
                case 4:
                    d = 20;
                    break;
                case 5:
                    d = 24;
                    break;
                case 6:
                    d = 30;
                    break;
                case 7:
                    d = 36;
                    break;
                case 8:
                    d = 42;
                    break;
                case 9:
                    d = 48;
                    break;
                case 10:
                    d = 56;
                    break;
                case 11:
                    d = 64;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Eleven sizes, from 4 at index 0 to 36 at index 10. Any other index keeps the last
        /// screwD.
        /// </summary>
        public void FukuroNutDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 4;
                    break;
                case 1:
                    d = 5;
                    break;
                case 2:
                    d = 6;
                    break;
                case 3:
                    d = 8;
                    break;
                case 4:
                    d = 10;
                    break;
                case 5:
                    d = 12;
                    break;
                case 6:
                    d = 16;
                    break;
                case 7:
                    d = 20;
                    break;
                case 8:
                    d = 24;
                    break;
                case 9:
                    d = 30;
                    break;
                case 10:
                    d = 36;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Twelve sizes, from 2 at index 0 to 24 at index 11. Any other index keeps the last
        /// screwD.
        /// </summary>
        public void TyouNutDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 2;
                    break;
                case 1:
                    d = 2.5;
                    break;
                case 2:
                    d = 3;
                    break;
                case 3:
                    d = 4;
                    break;
                case 4:
                    d = 5;
                    break;
                case 5:
                    d = 6;
                    break;
                case 6:
                    d = 8;
                    break;
                case 7:
                    d = 10;
                    break;
                case 8:
                    d = 12;
                    break;
                case 9:
                    d = 16;
                    break;
                case 10:
                    d = 20;
                    break;
                case 11:
                    d = 24;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Fifteen sizes, from 4 at index 0 to 64 at index 14. Any other index keeps the last
        /// screwD.
        /// </summary>
        public void SlottedNutDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 4;
                    break;
                case 1:
                    d = 5;
                    break;
                case 2:
                    d = 6;
                    break;
                case 3:
                    d = 8;
                    break;
                case 4:
                    d = 10;
                    break;
                case 5:
                    d = 12;
                    break;
                case 6:
                    d = 16;
                    break;
                case 7:
                    d = 20;
                    break;
                case 8:
                    d = 24;
                    break;
                case 9:
                    d = 30;
                    break;
                case 10:
                    d = 36;
                    break;
                case 11:
                    d = 42;
                    break;
                case 12:
                    d = 48;
                    break;
                case 13:
                    d = 56;
                    break;
                case 14:
                    d = 64;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Seventeen sizes, from 0.8 to 24. Unlike the screw selectors, an out-of-range index does
        /// not fall back to screwD. It forces both d and the combo back to the first entry.
        /// </summary>
        public void EtomeDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 0.8;
                    break;
                case 1:
                    d = 1.2;
                    break;
                case 2:
                    d = 1.5;
                    break;
                case 3:
                    d = 2;
                    break;
                case 4:
                    d = 2.5;
                    break;
                case 5:
                    d = 3;
                    break;
                case 6:
                    d = 4;
                    break;
                case 7:
                    d = 5;
                    break;
                case 8:
                    d = 6;
                    break;
                case 9:
                    d = 7;
                    break;
                case 10:
                    d = 8;
                    break;
                case 11:
                    d = 9;
                    break;
                case 12:
                    d = 10;
                    break;
                case 13:
                    d = 12;
                    break;
                case 14:
                    d = 15;
                    break;
                case 15:
                    d = 19;
                    break;
                case 16:
                    d = 24;
                    break;
                default:
                    d = 0.8;
                    // Setting SelectedIndex raises the combo's SelectedIndexChanged event when the
                    // index actually changes. Any handler attached to it runs again from inside
                    // this method.
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Twenty-nine sizes, from 10 at index 0 to 120 at index 28. An out-of-range index resets
        /// both d and the combo to the first entry, 10.
        /// </summary>
        public void JikuDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 10;
                    break;
                case 1:
                    d = 12;
                    break;
                case 2:
                    d = 14;
                    break;
                case 3:
                    d = 15;
                    break;
                case 4:
                    d = 16;
                    break;
                case 5:
                    d = 17;
                    break;
                case 6:
                    d = 18;
                    break;
                case 7:
                    d = 20;
                    break;
                case 8:
                    d = 22;
                    break;
                case 9:
                    d = 25;
                    break;
                case 10:
                    d = 28;
                    break;
                case 11:
                    d = 30;
                    break;
                case 12:
                    d = 32;
                    break;
                case 13:
                    d = 35;
                    break;
                case 14:
                    d = 40;
                    break;
                case 15:
                    d = 45;
                    break;
                case 16:
                    d = 50;
                    break;
                case 17:
                    d = 55;
                    break;
                case 18:
                    d = 60;
                    break;
                case 19:
                    d = 65;
                    break;
                case 20:
                    d = 70;
                    break;
                case 21:
                    d = 75;
                    break;
                case 22:
                    d = 80;
                    break;
                case 23:
                    d = 85;
                    break;
                case 24:
                    d = 90;
                    break;
                case 25:
                    d = 95;
                    break;
                case 26:
                    d = 100;
                    break;
                case 27:
                    d = 110;
                    break;
                case 28:
                    d = 120;
                    break;
                default:
                    d = 10;
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Thirty-three sizes, from 10.0 at index 0 to 125.0 at index 32. An out-of-range index
        /// resets d to 10.0 and the combo to index 0.
        /// </summary>
        public void AnaDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 10.0;
                    break;
                case 1:
                    d = 11.0;
                    break;
                case 2:
                    d = 12.0;
                    break;
                case 3:
                    d = 14.0;
                    break;
                case 4:
                    d = 16.0;
                    break;
                case 5:
                    d = 18.0;
                    break;
                case 6:
                    d = 19.0;
                    break;
                case 7:
                    d = 20.0;
                    break;
                case 8:
                    d = 22.0;
                    break;
                case 9:
                    d = 25.0;
                    break;
                case 10:
                    d = 28.0;
                    break;
                case 11:
                    d = 30.0;
                    break;
                case 12:
                    d = 32.0;
                    break;
                case 13:
                    d = 35.0;
                    break;
                case 14:
                    d = 40.0;
                    break;
                case 15:
                    d = 42.0;
                    break;
                case 16:
                    d = 45.0;
                    break;
                case 17:
                    d = 47.0;
                    break;
                case 18:
                    d = 50.0;
                    break;
                case 19:
                    d = 55.0;
                    break;
                case 20:
                    d = 60.0;
                    break;
                case 21:
                    d = 62.0;
                    break;
                case 22:
                    d = 68.0;
                    break;
                case 23:
                    d = 72.0;
                    break;
                case 24:
                    d = 75.0;
                    break;
                case 25:
                    d = 80.0;
                    break;
                case 26:
                    d = 85.0;
                    break;
                case 27:
                    d = 90.0;
                    break;
                case 28:
                    d = 95.0;
                    break;
                case 29:
                    d = 100.0;
                    break;
                case 30:
                    d = 110.0;
                    break;
                case 31:
                    d = 120.0;
                    break;
                case 32:
                    d = 125.0;
                    break;
                default:
                    d = 10.0;
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Nine sizes, from 1.6 to 10. An index outside 0–8 keeps the last screwD.
        /// </summary>
        public void KonejiDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 1.6;
                    break;
                case 1:
                    d = 2;
                    break;
                case 2:
                    d = 2.5;
                    break;
                case 3:
                    d = 3;
                    break;
                case 4:
                    d = 4;
                    break;
                case 5:
                    d = 5;
                    break;
                case 6:
                    d = 6;
                    break;
                case 7:
                    d = 8;
                    break;
                case 8:
                    d = 10;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Thirteen sizes, from 1.6 to 24. An index outside 0–12 keeps the last screwD.
        /// </summary>
        public void RokakuDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 1.6;
                    break;
                case 1:
                    d = 2;
                    break;
                case 2:
                    d = 2.5;
                    break;
                case 3:
                    d = 3;
                    break;
                case 4:
                    d = 4;
                    break;
                case 5:
                    d = 5;
                    break;
                case 6:
                    d = 6;
                    break;
                case 7:
                    d = 8;
                    break;
                case 8:
                    d = 10;
                    break;
                case 9:
                    d = 12;
                    break;
                case 10:
                    d = 16;
                    break;
                case 11:
                    d = 20;
                    break;
                case 12:
                    d = 24;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Twelve sizes, from 1.6 to 20. An index outside 0–11 keeps the last screwD.
        /// </summary>
        public void StudDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 1.6;
                    break;
                case 1:
                    d = 2;
                    break;
                case 2:
                    d = 2.5;
                    break;
                case 3:
                    d = 3;
                    break;
                case 4:
                    d = 4;
                    break;
                case 5:
                    d = 5;
                    break;
                case 6:
                    d = 6;
                    break;
                case 7:
                    d = 8;
                    break;
                case 8:
                    d = 10;
                    break;
                case 9:
                    d = 12;
                    break;
                case 10:
                    d = 16;
                    break;
                case 11:
                    d = 20;
                    break;
                default:
                    d = screwD;
                    break;
            }
        }

        /// <summary>
        /// Sixteen sizes, from 0.6 to 20. An out-of-range index resets both d and the combo to the
        /// first entry, 0.6, so d is never left unset.
        /// </summary>
        public void WariDSelect()
        {
            switch (yobi1ComboBox.SelectedIndex)
            {
                case 0:
                    d = 0.6;
                    break;
                case 1:
                    d = 0.8;
                    break;
                case 2:
                    d = 1.0;
                    break;
                case 3:
                    d = 1.2;
                    break;
                case 4:
                    d = 1.6;
                    break;
                case 5:
                    d = 2;
                    break;
                case 6:
                    d = 2.5;
                    break;
                case 7:
                    d = 3.2;
                    break;
                case 8:
                    d = 4;
                    break;
                case 9:
                    d = 5;
                    break;
                case 10:
                    d = 6.3;
                    break;
                case 11:
                    d = 8;
                    break;
                case 12:
                    d = 10;
                    break;
                case 13:
                    d = 13;
                    break;
                case 14:
                    d = 16;
                    break;
                case 15:
                    d = 20;
                    break;
                default:
                    d = 0.6;
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
            }
        }

        public void ModuleDSelect()
        {
            // Writes dl rather than d. Cases 0–16 use the same values as EtomeDSelect.
            switch (mojyuruComboBox.SelectedIndex)
            {
                case 0:
                    dl = 0.8;
                    break;
                case 1:
                    dl = 1.2;
                    break;
                case 2:
                    dl = 1.5;
                    break;
                case 3:
                    dl = 2;
                    break;
                case 4:
                    dl = 2.5;
                    break;
                case 5:
                    dl = 3;
                    break;
                case 6:
                    dl = 4;
                    break;
                case 7:
                    dl = 5;
                    break;
                case 8:
                    dl = 6;
                    break;
                case 9:
                    dl = 7;
                    break;
                case 10:
                    dl = 8;
                    break;
                case 11:
                    dl = 9;
                    break;
                case 12:
                    dl = 10;
                    break;
                case 13:
                    dl = 12;
                    break;
                case 14:
                    dl = 15;
                    break;
                case 15:
                    dl = 19;
                    break;
                case 16:
                    dl = 24;
                    break;
                default:
                    // As in EtomeDSelect, the fallback also moves the combo to index 0. That
                    // raises SelectedIndexChanged if the index was different.
                    dl = 0.8;
                    mojyuruComboBox.SelectedIndex = 0;
                    break;
            }
        }

        #region メソッド

        /// <summary>
        /// Pixel描画
        /// </summary>
        /// <param name="partsGr"></param>
        public void DrawPixel(Graphics partsGr)
        {
            // グラフィック オブジェクトの状態を保存する
            System.Drawing.Drawing2D.GraphicsState state = partsGr.Save();
            // Maps the model point pointFXY, which is relative to pointFCentre, to the screen and
            // stores it in pointFStart. The next DrawLine starts from there, so this method serves
            // as a move-to.
            float fx = pointFXY.X;
            // The point is taken from the pointFXY field and not from a parameter. Callers must
            // set pointFXY before each call, and the field itself is never modified here.
            float fy = pointFXY.Y;
            float savedX;
            //Y軸を中心に回転させる計算
            if (kt != 0)
            {
                // savedX keeps the old x because x is overwritten before the y formula needs it.
                savedX = fx;
                // Turns the point by kt radians about pointFCentre, since the coordinates are
                // relative to it. Example: kt = π/2 turns (1, 0) into roughly (0, 1).
                fx = (float)(fx * Math.Cos(kt) - fy * Math.Sin(kt));
                fy = (float)(savedX * Math.Sin(kt) + fy * Math.Cos(kt));
            }

            //Z軸を中心に回転させる計算
            if (rotary != 0)
            {
                // offsetX and offsetY are the point's offset from pointFx0y0. They are turned by
                // rotary (radians), then the pointFCentre offset is taken back off because the
                // scaling step below adds it again. The net effect is a rotation about pointFx0y0.
                // Example: rotary = π/2, pointFCentre − pointFx0y0 = (0, 30), point (5, 0): the
                // offset (5, 30) turns to (−30, 5), giving fx = −30 and fy = −25.
                float offsetX = pointFCentre.X - pointFx0y0.X + fx;
                float offsetY = pointFCentre.Y - pointFx0y0.Y + fy;
                fx = (float)(offsetX * Math.Cos(rotary) - offsetY * Math.Sin(rotary)
                    - pointFCentre.X + pointFx0y0.X);
                fy = (float)(offsetX * Math.Sin(rotary) + offsetY * Math.Cos(rotary)
                    - pointFCentre.Y + pointFx0y0.Y);
            }

            //x、y平行移動させる計算
            float screenX = (float)(pointFx0y0.X + (pointFCentre.X - pointFx0y0.X + fx) * scope);
            // Scales about pointFx0y0 by scope. Example: pointFx0y0 = (100, 50), pointFCentre =
            // (100, 80), point (5, −10) and scope = 2 give (110, 90).
            float screenY = (float)(pointFx0y0.Y + (pointFCentre.Y - pointFx0y0.Y + fy) * scope);
            // Subtracting from pointSize.Y flips the vertical axis, so a larger model y is drawn
            // higher on the surface.
            partsGr.FillRectangle(pixelBrush, screenX, pointSize.Y - screenY, 0, 0);
            // pointFStart is stored already flipped, which is the form DrawLine compares against
            // and draws from.
            pointFStart.X = screenX;
            pointFStart.Y = pointSize.Y - screenY;
            // 保存した GraphicsState に戻す
            partsGr.Restore(state);
        }

        /// <summary>
        /// 線描画
        /// </summary>
        /// <param name="partsGr"></param>
        public void DrawLine(Graphics partsGr)
        {
            // グラフィック オブジェクトの状態を保存する
            System.Drawing.Drawing2D.GraphicsState state = partsGr.Save();
            // Applies the same kt, rotary and scope transform as DrawPixel. The two copies must
            // stay identical, or lines will not meet the points that DrawPixel moved to.
            float x = pointFXY.X;
            float y = pointFXY.Y;
            float savedX;
            //Y軸を中心に回転させる計算
            if (kt != 0)
            {
                savedX = x;
                x = (float)(x * Math.Cos(kt) - y * Math.Sin(kt));
                y = (float)(savedX * Math.Sin(kt) + y * Math.Cos(kt));
            }

            //Z軸を中心に回転させる計算
            if (rotary != 0)
            {
                // Same rotation about pointFx0y0 as in DrawPixel. See the worked example there.
                float offsetX = pointFCentre.X - pointFx0y0.X + x;
                float offsetY = pointFCentre.Y - pointFx0y0.Y + y;
                x = (float)(offsetX * Math.Cos(rotary) - offsetY * Math.Sin(rotary)
                    - pointFCentre.X + pointFx0y0.X);
                y = (float)(offsetX * Math.Sin(rotary) + offsetY * Math.Cos(rotary)
                    - pointFCentre.Y + pointFx0y0.Y);
            }

            //次のポイント座標変換
            float screenX = (float)(pointFx0y0.X + (pointFCentre.X - pointFx0y0.X + x) * scope);
            float screenY = (float)(pointFx0y0.Y + (pointFCentre.Y - pointFx0y0.Y + y) * scope);
            // If both differences are nonzero, the absolute coordinates differ on both axes. The
            // segment is then neither horizontal nor vertical on screen.
            straightChkX = Math.Abs(pointFStart.X) - Math.Abs(screenX);
            // pointFStart.Y is held in flipped form, so the new y is flipped here too before it is
            // compared.
            straightChkY = Math.Abs(pointFStart.Y) - Math.Abs(pointSize.Y - screenY);
            // When smoothOff is true, diagonal segments are drawn without antialiasing. Horizontal
            // and vertical segments, and every segment when smoothOff is false, get AntiAlias with
            // a half-pixel offset.
            if (smoothOff == true && straightChkX != 0 && straightChkY != 0)
            {
                partsGr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                partsGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            }
            else
            {
                // These mode changes last only for this one line. The Restore call at the end puts
                // back the SmoothingMode and PixelOffsetMode that the caller had.
                partsGr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                partsGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            }
            partsGr.DrawLine(linePen, pointFStart.X, pointFStart.Y
                , screenX, pointSize.Y - screenY);
            // Storing the end point lets consecutive DrawLine calls form one continuous polyline.
            pointFStart.X = screenX;
            pointFStart.Y = pointSize.Y - screenY;
            // 保存した GraphicsState に戻す
            partsGr.Restore(state);
        }


        /// <summary>
        /// 座標データを与えてライン作画
        /// </summary>
        /// <param name="partsGr"></param>
        /// <param name="data"></param>
        public void DrawData(Graphics partsGr, float[] data)
        {
            // data is a flat list of triples: code, x and y. Both coordinates are multiples of d,
            // and x is also multiplied by sign. Code 10 moves with DrawPixel and code 20 draws
            // with DrawLine. Any other code sets pointFXY but draws nothing. The length must be a
            // multiple of 3, or reading data[i + 1] or data[i + 2] throws.
            int code;
            float fx, fy;
            for (int i = 0; i < data.Length; i += 3)
            {
                code = (int)data[i];
                fx = data[i + 1];
                fy = data[i + 2];
                // Example: d = 8 and sign = −1 turn the triple (20, 0.5, −0.5) into a line to (−4,
                // −4) relative to pointFCentre. Only x is mirrored by sign.
                pointFXY.X = (float)(fx * d * sign);
                pointFXY.Y = (float)(fy * d);
                if (code == 10)
                    DrawPixel(partsGr);
                if (code == 20)
                    DrawLine(partsGr);
            }
        }

        /// <summary>
        /// 円分割 
        /// </summary>
        /// <param name="partsGr"></param>
        /// <param name="r"></param>
        public void En(Graphics partsGr, float r)
        {
            // Draws an arc of radius r about pointFCentre, from angle kh to ke in radians, with the
            // y part scaled by ks. Callers set kh, ke and pointFCentre first. The first point is a
            // move, so the arc never joins what was drawn before it.
            pointFXY.X = (float)(r * Math.Cos(kh));
            pointFXY.Y = (float)(r * Math.Sin(kh) * ks);
            DrawPixel(partsGr);
            // The step in radians shrinks as the on-screen radius r · scope grows and approaches
            // 0.05. Example: r = 4 and scope = 2 give 0.05 + 0.4 / 8.05 ≈ 0.0997, about 63
            // segments for a full circle. The added 0.05f keeps r = 0 from dividing by zero.
            double step = 0.05f + 0.4f / (r * scope + 0.05f);

            double angle = kh;
            if (kh > ke)
                step = -1 * step;

            // If ke is greater than kh, the first loop walks upward. Otherwise the second loop
            // runs, with step already made negative when kh > ke.
            if (ke > angle)
            {
                angle = kh;
                while (angle <= ke)
                {
                    // When less than one step remains, angle jumps to ke, so the last point lands
                    // exactly on ke. That final segment can be almost two steps long. The next
                    // increment carries angle past ke and ends the loop.
                    if (kh > ke && step < ke - angle)
                        angle = ke;

                    // Example: step = 0.1, ke = 1.0 and angle = 0.95. Since 0.1 > 0.05, angle
                    // snaps to 1.0 and the point is drawn. Then angle becomes 1.1 and the loop
                    // ends.
                    if (kh < ke && step > ke - angle)
                        angle = ke;

                    pointFXY.X = (float)(r * Math.Cos(angle));
                    pointFXY.Y = (float)(r * Math.Sin(angle) * ks);
                    DrawLine(partsGr);
                    angle += step;
                }
            }
            else
            {
                // Walks downward from kh to ke. The first test snaps angle to ke when fewer than
                // |step| radians remain above it.
                angle = kh;
                while (angle >= ke)
                {
                    if (kh > ke && step < ke - angle)
                        angle = ke;

                    if (kh < ke && step > ke - angle)
                        angle = ke;

                    pointFXY.X = (float)(r * Math.Cos(angle));
                    pointFXY.Y = (float)(r * Math.Sin(angle) * ks);
                    DrawLine(partsGr);
                    angle += step;
                }
            }
        }

        /// <summary>
        /// 円環 
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        public void Enkan(Graphics partsGr, float r1, float r2)
        {
            // The step is derived from r1 alone, with no added 0.05. Example: r1 = 10 and scope =
            // 1 give a step of 0.09 rad.
            double step = (float)(0.05f + 0.4f / (r1 * scope));
            double angle = kh;
            if (kh > ke)
                step = -1 * step;

            // Same angle walk as En. The difference is the curve: x uses r1 + r2, while y takes
            // only the r1 part through ks and adds r2 unscaled.
            if (ke > angle)
            {
                angle = kh;
                while (angle <= ke)
                {
                    if (kh > ke && step < ke - angle)
                        angle = ke;

                    if (kh < ke && step > ke - angle)
                        angle = ke;

                    // Example: ks = 0.5, r1 = 10, r2 = 2 and angle = π/2 give the point (0, 10 ·
                    // 0.5 + 2) = (0, 7).
                    pointFXY.X = (float)((r1 + r2) * Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * Math.Sin(angle) * ks + r2 * Math.Sin(angle));
                    // This is true only on the first pass, where angle was set straight from kh, so
                    // the ring starts with a move rather than a line from the previous figure.
                    if (angle == kh)
                        DrawPixel(partsGr);
                    DrawLine(partsGr);
                    angle += step;
                }
            }
            else
            {
                angle = kh;
                while (angle >= ke)
                {
                    if (kh > ke && step < ke - angle)
                        angle = ke;

                    if (kh < ke && step > ke - angle)
                        angle = ke;

                    pointFXY.X = (float)((r1 + r2) * Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * Math.Sin(angle) * ks + r2 * Math.Sin(angle));
                    if (angle == kh)
                        DrawPixel(partsGr);
                    DrawLine(partsGr);
                    angle += step;
                }
            }
        }

        /// <summary>
        /// ねじ部(表)
        /// </summary>
        /// <param name="partsGr"></param>
        public void FrontScrew(Graphics partsGr)
        {
            // Records the diameter actually drawn, which the screw DSelect methods reuse as their
            // fallback.
            screwD = d;
            // Changes the field s itself, so the clamp persists after the call. It keeps at least
            // half a diameter of l outside the s range. Example: l = 20, d = 8 and s = 18 give l −
            // s = 2, which is below 4, so s becomes 16.
            if (l - s < d * 0.5)
                s = l - d * 0.5;
            float r = (float)(0.5 * d);
            kh = (float)Math.PI;
            ke = (float)(2 * Math.PI);
            // Every length along y in this drawing code is multiplied by the same 0.82.
            // FrontScrew, RearScrew and BoltFront must all use it, or their parts will not line
            // up.
            float stopY = (float)(pointFx0y0.Y - (l - s) * 0.82f);//小ねじの静止位置
            // Example: d = 8 gives a spacing of 0.2 · 8 · 0.82 = 1.312 between successive arcs.
            float stepY = (float)(0.2f * d * 0.82f);//分割の移動速度
            pointFCentre.Y = (float)(pointFx0y0.Y - (l - 0.2f * d) * 0.82f);
            // pointFCentre.Y climbs in steps of 0.2 d · 0.82, from (l − 0.2 d) · 0.82 below the
            // origin up to (l − s) · 0.82, drawing a lower half circle (π to 2π) each time. That
            // is about s / (0.2 d) arcs, e.g. 5 for d = 8 and s = 8.
            while (pointFCentre.Y <= stopY)
            {
                En(partsGr, r);
                pointFCentre.Y += stepY;
            }
            // Restored because the later steps measure from pointFCentre.
            pointFCentre.Y = pointFx0y0.Y;
        }

        /// <summary>
        /// ねじ部(裏)
        /// </summary>
        /// <param name="partsGr"></param>
        public void RearScrew(Graphics partsGr)
        {
            // Unlike FrontScrew, this measures everything from the pointFCentre.Y it is called with
            // and puts that value back at the end. s is not clamped here.
            screwD = d;
            // Draws a full circle of radius 0.43 d at l · 0.82 above the base.
            float r = (float)(0.43f * d);
            float baseY = pointFCentre.Y;
            kh = 0;
            ke = (float)(2 * Math.PI);
            pointFCentre.Y = (float)(baseY + l * 0.82f);
            En(partsGr, r);
            r = (float)(0.5 * d);
            // The arc runs from 2.6 to 6.8 rad, a span of about 4.2 rad that passes 2π. That works
            // because Math.Cos and Math.Sin accept angles beyond 2π.
            kh = (float)(2.6);
            ke = (float)(6.8);
            pointFCentre.Y = (float)(baseY + (l - 0.15f * d) * 0.82f);
            En(partsGr, r);
            kh = (float)Math.PI;
            ke = (float)(2 * Math.PI);
            float stopY = (float)(baseY + (l - s) * 0.82f); //小ねじの静止位置
            float stepY = (float)(-0.2f * d * 0.82f);//小ねじの移動速度
            // Draws lower half circles of radius 0.5 d, stepping downward by 0.2 d · 0.82 from (l
            // − 0.35 d) · 0.82 until the centre drops below (l − s) · 0.82.
            pointFCentre.Y = (float)(baseY + (l - 0.35f * d) * 0.82f);
            while (pointFCentre.Y >= stopY)
            {
                En(partsGr, r);
                pointFCentre.Y += stepY;
            }
            pointFCentre.Y = baseY;
            // kh and ke are still π and 2π, so this is a lower half circle at the base. It ends at
            // angle 2π, which leaves pointFXY near (0.5 d, 0).
            En(partsGr, r);
            // Only Y changes, so the line rises at x ≈ 0.5 d from the base arc's end to (l − 0.15
            // d) · 0.82. The move and line that follow draw the matching side at −0.5 d.
            pointFXY.Y = (float)((l - 0.15f * d) * 0.82f);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * d);
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
        }

        /// <summary>
        /// ボルト頭
        /// </summary>
        /// <param name="partsGr"></param>
        public void BoltHead(Graphics partsGr, float hl)
        {
            // The outline is in units of d relative to pointFCentre. x runs from −1 to 1 and y
            // from −0.06 to −0.56. The first triple is a move, so the curve starts fresh at (−d,
            // −0.06 d).
            float[] dataBoltHead
                = {10,-1f,-0.06f,
		20,-0.92f,-0.11f,
		20,-0.83f,-0.18f,
		20,-0.75f,-0.25f,
		20,-0.67f,-0.34f,
		20,-0.58f,-0.45f,
		20,-0.50f,-0.56f,
		20,-0.33f,-0.53f,
		20,-0.17f,-0.51f,
		20, 0f,-0.50f,
		20, 0.17f,-0.51f,
		20, 0.33f,-0.53f,
		20, 0.50f,-0.56f,
		20, 0.58f,-0.45f,
		20, 0.67f,-0.34f,
		20, 0.75f,-0.25f,
		20, 0.83f,-0.18f,
		20, 0.92f,-0.11f,
		20,1f,-0.06f };

            // hl is the head's height above the origin. The upper half circle of radius d is
            // centred 0.06 d below hl, so its two ends at angles 0 and π sit at (±d, hl − 0.06 d),
            // exactly where dataBoltHead starts and ends.
            float r = (float)d;
            pointFCentre.Y = pointFx0y0.Y + hl;
            pointFCentre.Y -= (float)(0.06f * d);
            kh = 0;
            ke = (float)Math.PI;
            En(partsGr, r);
            pointFCentre.Y = pointFx0y0.Y + hl;
            // kh is still 0 from the first arc, so this draws a full circle of radius 0.87 d
            // centred at hl.
            r = (float)(0.87f * d);
            ke = (float)(2 * Math.PI);
            En(partsGr, r);
            // dataBoltHead coordinates are relative to pointFCentre, which is still at hl here.
            DrawData(partsGr, dataBoltHead);
        }



        /// <summary>
        /// ねじ穴
        /// </summary>
        /// <param name="partsGr"></param>
        /// <param name="hl"></param>
        private void ScrewHole(Graphics partsGr, float hl)
        {
            // Draws a full circle of radius 0.5 d at hl, then three arcs of the same radius, each
            // 0.16 d lower. Their angle ranges, 0.28–2.86, 0.61–2.53 and 1.02–2.12, all centre on
            // about π/2 and narrow each time.
            float r = (float)(0.5 * d);
            pointFCentre.Y = pointFx0y0.Y + hl;
            kh = 0;
            ke = (float)(2 * Math.PI);
            En(partsGr, r);
            pointFCentre.Y -= (float)(0.16f * d);
            kh = (float)(0.28);
            ke = (float)(2.86);
            En(partsGr, r);
            pointFCentre.Y -= (float)(0.16f * d);
            kh = (float)(0.610);
            ke = (float)(2.530);
            En(partsGr, r);
            pointFCentre.Y -= (float)(0.16f * d);
            kh = (float)(1.020);
            ke = (float)(2.120);
            En(partsGr, r);
            // Put back at the origin so that callers measuring from pointFCentre are not shifted
            // by hl.
            pointFCentre.Y = pointFx0y0.Y;
        }

        /// <summary>
        /// ガイド線
        /// </summary>
        /// <param name="partsGr"></param>
        /// <param name="guideLength"></param>
        void GuideLine(Graphics partsGr, float guideLength)
        {
            // Saved so the second replacement at the end can return linePen to its previous dash
            // style.
            System.Drawing.Drawing2D.DashStyle dashStyle = linePen.DashStyle;
            // In GDI+, DashPattern lengths are multiples of the pen width. These field values
            // therefore scale with lineSize.
            float[] dashValues = { longLine, spc, superShort, spc };
            // linePen is replaced with a new Pen, and the old one released. Only Color, the width
            // lineSize and, afterwards, the saved DashStyle carry over. Setting DashPattern
            // switches the pen to a custom dash style.
            using (Pen old = linePen) linePen = new Pen(old.Color, lineSize)
            { DashPattern = dashValues };
            // A vertical centre line on x = 0 from −guideLength to −2 · guideLength, relative to
            // pointFCentre. BoltRear passes −l, so its line runs from l to 2l.
            pointFXY.X = 0;
            pointFXY.Y = -1f * guideLength;
            DrawPixel(partsGr);
            pointFXY.Y = -1f * guideLength * 2;
            DrawLine(partsGr);
            // The new pen gets the saved DashStyle but no DashPattern, so the custom pattern is
            // dropped again.
            using (Pen old = linePen) linePen = new Pen(old.Color, lineSize)
            { DashStyle = dashStyle };
        }

        /// <summary>
        /// ボルト(表)
        /// </summary>
        /// <param name="partsGr"></param>
        public void BoltFront(Graphics partsGr)
        {
            // The first triple is a line, not a move. It continues from BoltHead's last point at
            // (d, 0.43 d), since −0.06 d below hl = 0.49 d is 0.43 d, down to (d, 0). The fifth
            // point then climbs back up to (−d, 0.43 d). The two moves at ±0.5 d start separate
            // vertical lines.
            float[] dataScrew=
		{20,1f,0,
		20,0.5f,-0.5f,
		20,-0.5f,-0.5f,
		20,-1f,0f,
		20,-1f,0.43f,
		10,-0.5f,-0.07f,
		20,-0.5f,-0.5f,
		10,0.5f,-0.07f,
	    20,0.5f,-0.5f};

            // FrontScrew runs first because it clamps s and records screwD, and it leaves
            // pointFCentre.Y at the origin.
            FrontScrew(partsGr);
            // Must stay equal to the 0.49 d that PlusHoleBoltFront uses, or the cross hole and the
            // head drift apart.
            float hl = (float)(0.49f * d);
            BoltHead(partsGr, hl);
            // BoltHead leaves pointFCentre.Y at hl, but dataScrew is relative to the origin.
            pointFCentre.Y = pointFx0y0.Y;
            DrawData(partsGr, dataScrew);
            // X is still the last dataScrew point, 0.5 d · sign, so this extends that side
            // downward. The pixel below then moves to −0.5 d for the other side.
            pointFXY.Y = (float)((0.2f * d - l) * 0.82f - 0.5);
            // Lands at the level of FrontScrew's first arc centre, minus 0.5 in absolute units
            // rather than in units of d. Example: d = 8 and l = 20 give (1.6 − 20) · 0.82 − 0.5 =
            // −15.588.
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * d);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * d);
            DrawLine(partsGr);
            // Passes the positive length l, so the centre line runs from −l to −2l relative to
            // pointFCentre.
            GuideLine(partsGr, (float)l);
        }

        /// <summary>
        /// ボルト(裏)
        /// </summary>
        /// <param name="partsGr"></param>
        public void BoltRear(Graphics partsGr)
        {
            // RearScrew uses the incoming pointFCentre.Y as its base, so it is set to the origin
            // first.
            pointFCentre.Y = pointFx0y0.Y;
            RearScrew(partsGr);
            // kh and ke are still π and 2π from RearScrew's last arc, so the En call below draws
            // the lower half of a circle of radius d, centred 0.43 d below the origin.
            pointFCentre.Y = (float)(pointFx0y0.Y - 0.43f * d);
            float r = (float)d;
            En(partsGr, r);
            // The circle ended at angle 2π, leaving pointFXY.X = d. With pointFCentre back at the
            // origin, this line runs from (d, −0.43 d) to (d, 0).
            pointFXY.Y = 0;
            pointFCentre.Y = pointFx0y0.Y;

            DrawLine(partsGr);
            // The following moves and lines visit (0.5 d, 0.5 d), (−0.5 d, 0.5 d), (−d, 0), (−0.5
            // d, −0.5 d) and (0.5 d, −0.5 d), then come back to (d, 0). Unlike DrawData, none of
            // these x values is multiplied by sign.
            pointFXY.X = (float)(0.5 * d);
            pointFXY.Y = (float)(0.5 * d);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * d);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-1 * d);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.Y = (float)(-0.43f * d);
            DrawLine(partsGr);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.5 * d);
            pointFXY.Y = (float)(-0.5 * d);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * d);
            DrawLine(partsGr);
            pointFXY.X = (float)d;
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * d);
            pointFXY.Y = (float)(-0.5 * d);
            DrawPixel(partsGr);
            // Moves to (0.5 d, −0.5 d) and draws down to −0.93 d, then draws the matching line at
            // −0.5 d back up to −0.5 d.
            pointFXY.Y = (float)(-0.93f * d);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * d);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * d);
            DrawLine(partsGr);
            GuideLine(partsGr, (float)(-1 * l));
        }

        /// <summary>
        /// 十字穴付ボルト(表)
        /// </summary>
        /// <param name="partsGr"></param>
        public void PlusHoleBoltFront(Graphics partsGr)
        {
            // The outline is in units of d, with x also multiplied by sign. The first triple is a
            // move. The next twenty lines return to the starting point (−0.28, 0.28). The last
            // three triples draw one line to (−0.2, −0.22) and a separate line from (0.2, −0.22)
            // to (0.28, 0.28).
            float[] dataPlusHole =
		{10,-0.28f,0.28f,
		20,-0.46f,0.16f,
		20,-0.26f,0.04f,
		20,-0.24f,0f,
		20,-0.26f,-0.04f,
		20,-0.46f,-0.16f,
		20,-0.28f,-0.28f,
		20,-0.08f,-0.16f,
		20, 0f,-0.14f,
		20, 0.08f,-0.16f,
		20, 0.28f,-0.28f,
		20, 0.46f,-0.16f,
		20, 0.26f,-0.04f,
		20, 0.24f,0f,
		20, 0.26f,0.04f,
		20, 0.46f,0.16f,
		20, 0.28f,0.28f,
		20, 0.08f,0.16f,
		20, 0f,0.14f,
		20, -0.08f,0.16f,
		20, -0.28f,0.28f,
		20, -0.2f,-0.22f,
		10, 0.2f,-0.22f,
		20, 0.28f,0.28f};
            // Drawn before BoltFront because BoltFront moves pointFCentre. 0.49 d matches
            // BoltFront's head height hl.
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.49f * d);
            DrawData(partsGr, dataPlusHole);
            BoltFront(partsGr);
        }
        #endregion



    }
}
