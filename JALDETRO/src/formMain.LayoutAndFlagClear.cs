/*
 * Keeps the main form's controls and fonts in proportion to the form size, and sets up the chart
 * configuration for graph1. ResizeControls walks the form's control tree up to eight levels deep.
 * At each level it scales each control's position, size and font from that level's table (_frmF0
 * to _frmF7) by the ratio of the current form size to _frmWidth and _frmHeight. The
 * split-container Resize handlers fit one child to its panel and rescale its font through
 * ChangeFontSizeControlInSplitContainer. The four Clear/NoClear menu handlers form two radio pairs
 * that write the chosen value to the connected device only when _task is in the _QTCFile and
 * _Online states. InitializeGraph resets graph1 and loads a per-model XML setup; if that file is
 * missing, it builds a 28-channel default, shares it with _task and writes it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;

using System.Resources;

using Microsoft.Win32;


namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// リサイズ可能フォームのコントロールサイズ変更
        /// </summary>
        private void ResizeControls()
        {
            //倍率
            float dX = 0, dY = 0, fontRatio = 10;
            int x, y;

            // index is shared by every nesting level, but each loop assigns it from the lookup
            // before reading it, so a value left over from a deeper level never decides whether a
            // later sibling is scaled.
            int index = 0;

            //最小フォントサイズ(メインメニューは９　その他はそれ以下にならないように
            int MAX90Size = 18;
            // Minimum point size applied after scaling; at the top level the control named mnuMain
            // is exempt, so the menu font can shrink below it.
            float MIN90Size = 9.75f;
            // MAX105Size has two roles: it is the hard ceiling for mnuMain, and the stored-size
            // threshold under which the MAX90Size cap applies. A control designed at 13 pt or more
            // is never capped.
            int MAX105Size = 13;

            // Scale factors are the current form size divided by the reference size that the _frmF
            // tables were recorded against; a value of 1.5 means 50% larger than that reference.
            dX = this.Width / _frmWidth;
            dY = this.Height / _frmHeight;

            // Layout is suspended so the many Left/Top/Size/Font assignments below do not each
            // trigger a relayout; ResumeLayout at the end applies them together.
            this.SuspendLayout();

            // Level 0: top-level controls are matched against _frmF0.
            foreach (System.Windows.Forms.Control ctl in this.Controls) {

                //*******************************
                //元函数( Form1_Resize )
                //*******************************
                index = Common.SearchCtrlIndex(ctl, _frmF0);

                // A negative index means the control has no entry. It is left untouched, and its
                // children are not visited either, because the descent happens inside this block.
                if (index >= 0) {

                    // Positions and sizes are computed from the recorded values, not the current
                    // ones, so repeated resizes do not accumulate rounding; the int casts
                    // truncate, e.g. Left 105 at dX 1.5 gives 157.
                    ctl.Left = (int)(dX * _frmF0[index].Left);
                    ctl.Top = (int)(dY * _frmF0[index].Top);

                    x = (int)(dX * _frmF0[index].Width);
                    y = (int)(dY * _frmF0[index].Height);

                    ctl.Size = new Size(x, y);

                    // The font uses the smaller of the two ratios so text follows the tighter
                    // dimension, and the result is rounded to two decimals; e.g. stored 9 pt at dX
                    // 2.0 and dY 1.5 gives 13.5 pt.
                    fontRatio = (float)Math.Round(_frmF0[index].FontSize * Math.Min(dX, dY), 2);

                    // Caps: mnuMain stops at 13 pt (stored 9 at ratio 2 gives 18, cut to 13). Any
                    // other control stored under 13 pt stops at 18 (stored 9 at ratio 2.5 gives
                    // 22.5, cut to 18). A control stored at 13 pt or more grows without limit.
                    if (fontRatio > MAX105Size && ctl.Name == "mnuMain") {
                        fontRatio = MAX105Size;
                    } else if (_frmF0[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                        fontRatio = MAX90Size;
                    }

                    // Floor of 9.75 pt for top-level controls other than mnuMain, e.g. stored 10
                    // pt at ratio 0.8 gives 8, raised to 9.75; mnuMain at ratio 0.5 from 9 pt
                    // keeps 4.5.
                    if (fontRatio < MIN90Size && ctl.Name != "mnuMain") {
                        fontRatio = MIN90Size;
                    }

                    // Only the size is scaled; font name and style are taken from the table entry
                    // each time.
                    Font ObjectFont = new Font(_frmF0[index].FontName, fontRatio, _frmF0[index].FontStyle);
                    ctl.Font = ObjectFont;

                    // form 1
                    if ((!(ctl is UserControl)) && ctl.HasChildren) {

                        // Level 1: the code descends only into controls that are not UserControls,
                        // so a UserControl's own children keep whatever layout it gives them.
                        // Children are matched against _frmF1, a separate table from the top
                        // level.
                        foreach (System.Windows.Forms.Control ctl1 in ctl.Controls) {

                            index = Common.SearchCtrlIndex(ctl1, _frmF1);

                            if (index >= 0) {

                                ctl1.Left = (int)(dX * _frmF1[index].Left);
                                ctl1.Top = (int)(dY * _frmF1[index].Top);

                                x = (int)(dX * _frmF1[index].Width);
                                y = (int)(dY * _frmF1[index].Height);
                                ctl1.Size = new Size(x, y);

                                fontRatio = (float)Math.Round(_frmF1[index].FontSize * Math.Min(dX, dY), 2);

                                // Nested levels apply the floor first and then the 18 pt cap.
                                // Because 9.75 is below 18, the order does not change the result.
                                // No name-based exception applies below the top level.
                                if (fontRatio < MIN90Size) {
                                    fontRatio = MIN90Size;
                                }

                                if (_frmF1[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                    fontRatio = MAX90Size;
                                }

                                Font ObjectFont1 = new Font(_frmF1[index].FontName, fontRatio, _frmF1[index].FontStyle);
                                ctl1.Font = ObjectFont1;

                                //form2
                                if ((!(ctl1 is UserControl)) && ctl1.HasChildren) {

                                    // Level 2, table _frmF2: a control is scaled only if the
                                    // lookup finds it in the table for its own depth.
                                    foreach (System.Windows.Forms.Control ctl2 in ctl1.Controls) {
                                        index = Common.SearchCtrlIndex(ctl2, _frmF2);

                                        if (index >= 0) {
                                            ctl2.Left = (int)(dX * _frmF2[index].Left);
                                            ctl2.Top = (int)(dY * _frmF2[index].Top);

                                            x = (int)(dX * _frmF2[index].Width);
                                            y = (int)(dY * _frmF2[index].Height);
                                            ctl2.Size = new Size(x, y);


                                            fontRatio = (float)Math.Round(_frmF2[index].FontSize * Math.Min(dX, dY), 2);

                                            if (fontRatio < MIN90Size) {
                                                fontRatio = MIN90Size;
                                            }

                                            if (_frmF2[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                fontRatio = MAX90Size;
                                            }

                                            Font ObjectFont2 = new Font(_frmF2[index].FontName, fontRatio, _frmF2[index].FontStyle);
                                            ctl2.Font = ObjectFont2;

                                            // form 3
                                            if ((!(ctl2 is UserControl)) && ctl2.HasChildren) {

                                                // Level 3, table _frmF3, with the same geometry and
                                                // font steps as above.
                                                foreach (System.Windows.Forms.Control ctl3 in ctl2.Controls) {

                                                    index = Common.SearchCtrlIndex(ctl3, _frmF3);

                                                    if (index >= 0) {

                                                        ctl3.Left = (int)(dX * _frmF3[index].Left);
                                                        ctl3.Top = (int)(dY * _frmF3[index].Top);

                                                        x = (int)(dX * _frmF3[index].Width);
                                                        y = (int)(dY * _frmF3[index].Height);

                                                        ctl3.Size = new Size(x, y);

                                                        fontRatio = (float)Math.Round(_frmF3[index].FontSize * Math.Min(dX, dY), 2);

                                                        if (fontRatio < MIN90Size) {
                                                            fontRatio = MIN90Size;
                                                        }

                                                        if (_frmF3[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                            fontRatio = MAX90Size;
                                                        }
                                                        Font ObjectFont3 = new Font(_frmF3[index].FontName, fontRatio, _frmF3[index].FontStyle);
                                                        ctl3.Font = ObjectFont3;

                                                        // form 4
                                                        if ((!(ctl3 is UserControl)) && ctl3.HasChildren) {

                                                            // Level 4, table _frmF4.
                                                            foreach (System.Windows.Forms.Control ctl4 in ctl3.Controls) {
                                                                index = Common.SearchCtrlIndex(ctl4, _frmF4);
                                                                if (index >= 0) {

                                                                    ctl4.Left = (int)(dX * _frmF4[index].Left);
                                                                    ctl4.Top = (int)(dY * _frmF4[index].Top);

                                                                    x = (int)(dX * _frmF4[index].Width);
                                                                    y = (int)(dY * _frmF4[index].Height);

                                                                    ctl4.Size = new Size(x, y);

                                                                    fontRatio = (float)Math.Round(_frmF4[index].FontSize * Math.Min(dX, dY), 2);

                                                                    if (fontRatio < MIN90Size) {
                                                                        fontRatio = MIN90Size;
                                                                    }

                                                                    if (_frmF4[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                                        fontRatio = MAX90Size;
                                                                    }

                                                                    Font ObjectFont4 = new Font(_frmF4[index].FontName, fontRatio, _frmF4[index].FontStyle);
                                                                    ctl4.Font = ObjectFont4;

                                                                    // form 5
                                                                    if ((!(ctl4 is UserControl)) && ctl4.HasChildren) {

                                                                        // Level 5, table _frmF5.
                                                                        foreach (System.Windows.Forms.Control ctl5 in ctl4.Controls) {
                                                                            index = Common.SearchCtrlIndex(ctl5, _frmF5);
                                                                            if (index >= 0) {
                                                                                ctl5.Left = (int)(dX * _frmF5[index].Left);
                                                                                ctl5.Top = (int)(dY * _frmF5[index].Top);
                                                                                x = (int)(dX * _frmF5[index].Width);
                                                                                y = (int)(dY * _frmF5[index].Height);
                                                                                ctl5.Size = new Size(x, y);

                                                                                fontRatio = (float)Math.Round(_frmF5[index].FontSize * Math.Min(dX, dY), 2);

                                                                                if (fontRatio < MIN90Size) {
                                                                                    fontRatio = MIN90Size;
                                                                                }
                                                                                if (_frmF5[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                                                    fontRatio = MAX90Size;
                                                                                }
                                                                                Font ObjectFont5 = new Font(_frmF5[index].FontName, fontRatio, _frmF5[index].FontStyle);
                                                                                ctl5.Font = ObjectFont5;

                                                                                // form 6
                                                                                if ((!(ctl5 is UserControl)) && ctl5.HasChildren) {
                                                                                    // Level 6, table _frmF6.
                                                                                    foreach (System.Windows.Forms.Control ctl6 in ctl5.Controls) {
                                                                                        index = Common.SearchCtrlIndex(ctl6, _frmF6);
                                                                                        if (index >= 0) {
                                                                                            ctl6.Left = (int)(dX * _frmF6[index].Left);
                                                                                            ctl6.Top = (int)(dY * _frmF6[index].Top);
                                                                                            x = (int)(dX * _frmF6[index].Width);
                                                                                            y = (int)(dY * _frmF6[index].Height);
                                                                                            ctl6.Size = new Size(x, y);

                                                                                            fontRatio = (float)Math.Round(_frmF6[index].FontSize * Math.Min(dX, dY), 2);

                                                                                            if (fontRatio < MIN90Size) {
                                                                                                fontRatio = MIN90Size;
                                                                                            }
                                                                                            if (_frmF6[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                                                                fontRatio = MAX90Size;
                                                                                            }
                                                                                            Font ObjectFont6 = new Font(_frmF6[index].FontName, fontRatio, _frmF6[index].FontStyle);
                                                                                            ctl6.Font = ObjectFont6;

                                                                                            // form 7
                                                                                            if ((!(ctl6 is UserControl)) && ctl6.HasChildren) {
                                                                                                // Level 7, table _frmF7, is the deepest level
                                                                                                // visited; children of these controls are not
                                                                                                // repositioned or refonted by this method.
                                                                                                foreach (System.Windows.Forms.Control ctl7 in ctl6.Controls) {
                                                                                                    index = Common.SearchCtrlIndex(ctl7, _frmF7);
                                                                                                    if (index >= 0) {
                                                                                                        ctl7.Left = (int)(dX * _frmF7[index].Left);
                                                                                                        ctl7.Top = (int)(dY * _frmF7[index].Top);
                                                                                                        x = (int)(dX * _frmF7[index].Width);
                                                                                                        y = (int)(dY * _frmF7[index].Height);
                                                                                                        ctl7.Size = new Size(x, y);

                                                                                                        fontRatio = (float)Math.Round(_frmF7[index].FontSize * Math.Min(dX, dY), 2);

                                                                                                        if (fontRatio < MIN90Size) {
                                                                                                            fontRatio = MIN90Size;
                                                                                                        }
                                                                                                        if (_frmF7[index].FontSize < MAX105Size && fontRatio > MAX90Size) {
                                                                                                            fontRatio = MAX90Size;
                                                                                                        }
                                                                                                        Font ObjectFont7 = new Font(_frmF7[index].FontName, fontRatio, _frmF7[index].FontStyle);
                                                                                                        ctl7.Font = ObjectFont7;
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }




            // Applies all the layout changes held back since SuspendLayout.
            this.ResumeLayout();
        }
        /// <summary>
        /// On mouse-up over a data cell, commits the pending edit. TenkeySetFlg is raised only for
        /// the duration of EndEdit, so code that runs during that commit can tell it came from this
        /// path.
        /// </summary>
        private void dataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception from the cell lookup or the commit is caught and ignored here.
            try {
                // Clicks on the header row or header column report -1 and are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                    int cY = e.RowIndex;
                    int cX = e.ColumnIndex;
                    DataGridViewCell ctl;

                    ctl = this.dataGridView1[cX, cY];
                    // Column 0 and combo-box cells are excluded, so a click there leaves the edit
                    // open; cY >= 0 already holds from the outer check.
                    if (cY >= 0 && cX > 0 && ctl.GetType() != typeof(DataGridViewComboBoxCell)) {
                        TenkeySetFlg = true;
                        this.dataGridView1.EndEdit();
                        TenkeySetFlg = false;
                    }
                }
            } catch (Exception) {
            }
        }

        //----------------------- スプリットコンテナ -----------------------//

        private void splitContainer4_Panel1_Resize(object sender, EventArgs e)
        {
            int cY;
            int cX;

            // The tree view is sized 5 pixels smaller than the panel in each direction, e.g. a
            // 200x400 panel gives a 195x395 control.
            cY = this.splitContainer4.Panel1.Height - 5;
            cX = this.splitContainer4.Panel1.Width - 5;
            this.treeView1.Size = new System.Drawing.Size(cX, cY);

            // The font is refreshed after sizing; until SoftStartedFlg is set, this call changes
            // nothing.
            ChangeFontSizeControlInSplitContainer(this.treeView1);
        }

        private void splitContainer4_Panel2_Resize(object sender, EventArgs e)
        {
            int cY, cX;

            // The grid in the second panel gets the same 5-pixel inset and font refresh.
            cY = this.splitContainer4.Panel2.Height - 5;
            cX = this.splitContainer4.Panel2.Width - 5;
            this.dataGridView1.Size = new System.Drawing.Size(cX, cY);
            ChangeFontSizeControlInSplitContainer(this.dataGridView1);
        }

        private void splitContainer3_Panel2_Resize(object sender, EventArgs e)
        {
            int cY, cX;

            cY = this.splitContainer3.Panel2.Height - 5;
            cX = this.splitContainer3.Panel2.Width - 5;
            // The rich text box gets the same inset and font refresh.
            this.richTextBox1.Size = new System.Drawing.Size(cX, cY);
            ChangeFontSizeControlInSplitContainer(this.richTextBox1);


        }

        private void splitContainer3_Panel1_Resize(object sender, EventArgs e)
        {
            int cY, cX;

            cY = this.splitContainer3.Panel1.Height - 5;
            cX = this.splitContainer3.Panel1.Width - 5;
            // This panel holds splitContainer4 itself, so only its size is set here. The tree view
            // and grid inside are fitted by the splitContainer4 panel handlers above when those
            // panels resize.
            this.splitContainer4.Size = new System.Drawing.Size(cX, cY);

        }
        #region SplitContainer内フォントサイズ変更
        /// <summary>
        /// Rescales one control's font from the shared InSplitContainerFontName,
        /// InSplitContainerFontSize and InSplitContainerFontStyle, so each control passed in gets
        /// the same font for a given form size.
        /// </summary>
        private void ChangeFontSizeControlInSplitContainer(System.Windows.Forms.Control ctl)
        {
            // Returns until SoftStartedFlg is set, so resize events raised during startup leave
            // fonts unchanged.
            if (!SoftStartedFlg) {
                return;
            }
            float dX = 0, dY = 0;

            // The factors come from the whole form, not the panel, so dragging a splitter alone
            // re-applies the same font size.
            dX = this.Width / _frmWidth;
            dY = this.Height / _frmHeight;

            float fontRatio = 10;
            float MIN90Size = 9.75f;
            // The cap here is 16, lower than the 18 used by ResizeControls.
            int MAX90Size = 16; ;
            int MAX105Size = 13;

            // Example: base 9 pt at ratio 2 gives 18, capped to 16; base 9 at ratio 0.9 gives 8.1,
            // raised to 9.75; a base of 13 or more is never capped.
            fontRatio = (float)Math.Round(InSplitContainerFontSize * Math.Min(dX, dY), 2);

            if (InSplitContainerFontSize < MAX105Size && fontRatio > MAX90Size) {
                fontRatio = MAX90Size;
            }

            if (fontRatio < MIN90Size) {
                fontRatio = MIN90Size;
            }

            Font ObjectFont = new Font(InSplitContainerFontName, fontRatio, InSplitContainerFontStyle);

            ctl.Font = ObjectFont;
        }
        #endregion

        //----------------------- 機器設定時の通信方法保存 -----------------------//
        private void HostclearYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Clear and NoClear items act as a radio pair: clicking the item that is already
            // checked does nothing and sends nothing.
            if (!this.HostclearYToolStripMenuItem.Checked) {
                this.HostclearYToolStripMenuItem.Checked = true;
                this.HostnoClearNToolStripMenuItem.Checked = false;

                // The checkmarks are updated before these guards, so the menu changes even when
                // nothing is sent. The write happens only when RDFStat is _QTCFile and OnlineStat
                // is _Online.
                if (_task.RDFStat != ERDFs._QTCFile) return;
                if (_task.OnlineStat != OnlineStatus._Online) return;   // オンライン以外

                // The write targets the node number of the current connection.
                int iNode = _task.OCK.ConnectNo;
                ushort Bank0 = 0;
                // The Host pair writes to address 152 in bank 0; the USB pair below uses 153.
                ushort AdrTop = 152;
                ushort AdrBtm = 0;
                // "0000" + 0 gives "00000", which goes to API.Right with length 4. The Clear item
                // carries 0 as its last digit and the NoClear item carries 1.
                string SendData = API.Right("0000" + 0, 4);

                _task.Sendcomm.OneItemWrite(iNode, AdrTop, Bank0, AdrBtm, 0, SendData, true, true);
            }
        }

        private void HostnoClearNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the Clear handler: it checks NoClear, unchecks Clear, and under the same
            // guards writes to the same address.
            if (!this.HostnoClearNToolStripMenuItem.Checked) {
                this.HostnoClearNToolStripMenuItem.Checked = true;
                this.HostclearYToolStripMenuItem.Checked = false;

                if (_task.RDFStat != ERDFs._QTCFile) return;
                if (_task.OnlineStat != OnlineStatus._Online) return;   // オンライン以外

                int iNode = _task.OCK.ConnectNo;
                ushort Bank0 = 0;
                ushort AdrTop = 152;
                ushort AdrBtm = 0;
                // Here "00001" is passed, so the digit written is 1.
                string SendData = API.Right("0000" + 1, 4);

                _task.Sendcomm.OneItemWrite(iNode, AdrTop, Bank0, AdrBtm, 0, SendData, true, true);
            }
        }

        private void USBclearYToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The USB pair uses the same radio logic and guards as the Host pair, aimed at address
            // 153.
            if (!this.USBclearYToolStripMenuItem1.Checked) {
                this.USBclearYToolStripMenuItem1.Checked = true;
                this.USBnoClearNToolStripMenuItem1.Checked = false;

                if (_task.RDFStat != ERDFs._QTCFile) return;
                if (_task.OnlineStat != OnlineStatus._Online) return;   // オンライン以外

                int iNode = _task.OCK.ConnectNo;
                ushort Bank0 = 0;
                ushort AdrTop = 153;
                ushort AdrBtm = 0;
                // The USB Clear item sends 0 as its last digit.
                string SendData = API.Right("0000" + 0, 4);

                _task.Sendcomm.OneItemWrite(iNode, AdrTop, Bank0, AdrBtm, 0, SendData, true, true);
            }
        }

        private void USBnoClearNToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The USB NoClear item checks itself, unchecks its partner and, when online, writes 1
            // to address 153.
            if (!this.USBnoClearNToolStripMenuItem1.Checked) {
                this.USBnoClearNToolStripMenuItem1.Checked = true;
                this.USBclearYToolStripMenuItem1.Checked = false;

                if (_task.RDFStat != ERDFs._QTCFile) return;
                if (_task.OnlineStat != OnlineStatus._Online) return;   // オンライン以外

                int iNode = _task.OCK.ConnectNo;
                ushort Bank0 = 0;
                ushort AdrTop = 153;
                ushort AdrBtm = 0;
                string SendData = API.Right("0000" + 1, 4);

                _task.Sendcomm.OneItemWrite(iNode, AdrTop, Bank0, AdrBtm, 0, SendData, true, true);
            }
        }

        // ChartFlagReset
        private void ChartFlagReset()
        {
            // Puts graph1's painting, loading, reload and thread flags back to their idle state.
            // InitializeGraph calls this right after StartChart(false), before a new configuration
            // is loaded.
            this.graph1.ChartOnlinePainting = false;
            this.graph1.ChartOnlineWriting = false;
            this.graph1.flgChartReLoad = false;
            this.graph1.flgFileLoading = false;
            this.graph1.flgFileReload = false;
            this.graph1.flgLogDataReadStart = false;
            this.graph1.flgLogThreadReset = false;
            this.graph1.flgOnlinePaintChart = false;
            // onlineResetFlg is the one flag set to true rather than cleared.
            this.graph1.onlineResetFlg = true;
            this.graph1.run_restartflg = false;

        }

        // InitializeGraph
        private void InitializeGraph()
        {
            // An existing configuration means the chart was set up before. StartChart(false) is
            // called, the graph flags are reset, and _task drops its reference before the
            // per-model settings are loaded again.
            if (graph1.MyGraphSystemInfor != null) {
                graph1.StartChart(false);
                ChartFlagReset();
                _task._graphSystemInfor = null;
            }

            // The logging root and the XML folder are set on graph1 before the model-specific
            // subfolder and file below.
            this.graph1.SetLoggingPath(JALDETROFolderPath);
            this.graph1.SetXmlSaveFolderPath(AppDataPath);

            // Each model gets its own log subfolder and XML file: QAM uses QAM1_4 and
            // GraphSystemInfor_QAM.xml, QHM uses QHM1 and GraphSystemInfor_QHM.xml, and any other
            // model uses QTC1 and GraphSystemInfor.xml. Path.Combine with one element returns that
            // element unchanged.
            switch (_task.QTCType) {
                case QTC1Device._QAM:
                    this.graph1.SetChildLoggingPath(Path.Combine(new string[] { "QAM1_4" }));
                    // XMLRead is called on graph1's current MyGraphSystemInfor, so graph1 must
                    // already hold one when this runs.
                    this.graph1.MyGraphSystemInfor.XMLRead(AppDataPath, "GraphSystemInfor_QAM.xml");
                    break;
                case QTC1Device._QHM:
                    this.graph1.SetChildLoggingPath(Path.Combine(new string[] { "QHM1" }));
                    this.graph1.MyGraphSystemInfor.XMLRead(AppDataPath, "GraphSystemInfor_QHM.xml");
                    break;
                default:
                    this.graph1.SetChildLoggingPath(Path.Combine(new string[] { "QTC1" }));
                    this.graph1.MyGraphSystemInfor.XMLRead(AppDataPath, "GraphSystemInfor.xml");
                    break;
            }

            //XMLファイル読込失敗時
            if (!this.graph1.MyGraphSystemInfor.SystemFileExists) {
                // When the file is not found, a fresh configuration replaces graph1's, and _task
                // shares the same object, so every setting below reaches both.
                this.graph1.MyGraphSystemInfor = new ShinkoTechChart.GraphSystemInfor();
                _task._graphSystemInfor = this.graph1.MyGraphSystemInfor;
                // Defaults are one device with 28 channels, sample mode 1 and sample time 1.
                _task._graphSystemInfor.MySystemParamater.Title = "TELRELOR-QTC101M";
                _task._graphSystemInfor.MySystemParamater.DeviceNoMax = 1;
                _task._graphSystemInfor.MySystemParamater.ChanelNoMax = 28;
                _task._graphSystemInfor.MySystemParamater.MyChartInfor.SetSampleMode(1);
                _task._graphSystemInfor.MySystemParamater.MyChartInfor.SampleTime = 1;

                List<ShinkoTechChart.ChanelInfor> ChanelList = new List<ShinkoTechChart.ChanelInfor>();
                ResourceManager resMgr = Properties.Resources.ResourceManager;

                String tmpName;

                //チャンネルの設定
                for (int i = 0; i < 4; i++) {
                    // Channels come in four groups of seven, with group i starting at index i*7.
                    // Names are GraphChannel_ plus the two-digit index, e.g. group 1 slot 3 is
                    // GraphChannel_10. Slot 0 is in ℃, except in QHM group 2, which uses
                    // GraphChannel_28 with unit %.
                    if (_task.QTCType == QTC1Device._QHM && i == 2) {
                        tmpName = resMgr.GetString(string.Format("GraphChannel_28"));
                        ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, "%"));
                    } else {
                        tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7).ToString("00")));
                        ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, "℃"));
                    }
                    // Slots 1 and 2 are ℃, slot 3 is %, and slots 4 to 6 have no unit.
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 1).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, "℃"));
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 2).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, "℃"));
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 3).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, "%"));
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 4).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, ""));
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 5).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, ""));
                    tmpName = resMgr.GetString(string.Format("GraphChannel_" + (i * 7 + 6).ToString("00")));
                    ChanelList.Add(new ShinkoTechChart.ChanelInfor(tmpName, ""));
                }

                //点数の設定
                for (int i = 0; i < 4; i++) {
                    // Slot 0 limits: on QHM only group 2 gets 0 to 100 with one decimal, and the
                    // other groups keep the ChanelInfor defaults. Other models take the range from
                    // the device's UDS values.
                    if (_task.QTCType == QTC1Device._QHM) {
                        if (i == 2) {
                            ChanelList[i * 7].LowLimit = 0.0;
                            ChanelList[i * 7].HighLimit = 100.0;
                            ChanelList[i * 7].DecimalPoint = 1;
                        }
                    } else {
                        // Raw values are divided by 10 to the power of Digit, e.g. DnShow -2000
                        // with Digit 1 gives -200.0. The UDS arrays need at least four entries,
                        // one per group.
                        ChanelList[i * 7].LowLimit = _task.OCK.UDS.DnShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                        ChanelList[i * 7].HighLimit = _task.OCK.UDS.UpShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                        ChanelList[i * 7].DecimalPoint = (byte)_task.OCK.UDS.Digit[i];
                    }
                    // Slots 1 and 2 use the group's UDS range on every model, QHM included.
                    ChanelList[i * 7 + 1].LowLimit = _task.OCK.UDS.DnShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                    ChanelList[i * 7 + 1].HighLimit = _task.OCK.UDS.UpShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                    ChanelList[i * 7 + 1].DecimalPoint = (byte)_task.OCK.UDS.Digit[i];

                    ChanelList[i * 7 + 2].LowLimit = _task.OCK.UDS.DnShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                    ChanelList[i * 7 + 2].HighLimit = _task.OCK.UDS.UpShow[i] / Math.Pow(10, _task.OCK.UDS.Digit[i]);
                    ChanelList[i * 7 + 2].DecimalPoint = (byte)_task.OCK.UDS.Digit[i];

                    // Slot 3 spans -5 to 105 with one decimal; slots 4 to 6 span 0 to 65535 with
                    // no decimals.
                    ChanelList[i * 7 + 3].LowLimit = -5.0;
                    ChanelList[i * 7 + 3].HighLimit = 105.0;
                    ChanelList[i * 7 + 3].DecimalPoint = 1;

                    ChanelList[i * 7 + 4].LowLimit = 0.0;
                    ChanelList[i * 7 + 4].HighLimit = 65535.0;
                    ChanelList[i * 7 + 4].DecimalPoint = 0;

                    ChanelList[i * 7 + 5].LowLimit = 0.0;
                    ChanelList[i * 7 + 5].HighLimit = 65535.0;
                    ChanelList[i * 7 + 5].DecimalPoint = 0;

                    ChanelList[i * 7 + 6].LowLimit = 0.0;
                    ChanelList[i * 7 + 6].HighLimit = 65535.0;
                    ChanelList[i * 7 + 6].DecimalPoint = 0;
                }
                // All 28 channels go into a single device named from resource msg020 followed by
                // 1.
                ShinkoTechChart.DeviceInfor tmpDevice = new ShinkoTechChart.DeviceInfor(Properties.Resources.msg020 + "1", ChanelList);
                this._task._graphSystemInfor.MySystemParamater.AddDevice(tmpDevice);

                //表示情報の登録
                //グラフ表示状態設定
                _task._graphSystemInfor.MySystemParamater.RemoveGraphChanel();
                // Display selection: QAM shows slots 0, 1 and 3 of each group (12 channels). QHM
                // shows slots 0 and 3 of groups 0 and 1 plus slot 0 of group 2 (5 channels). Other
                // models show slots 0 to 3 of each group (16 channels).
                switch (_task.QTCType) {
                    case QTC1Device._QAM:
                        for (int i = 0; i < 28; i++) {
                            if (i == 0 || i == 1 || i == 3 || i == 7 || i == 8 || i == 10 || i == 14 || i == 15 || i == 17 || i == 21 || i == 22 || i == 24) {
                                ShinkoTechChart.GraphChanelInfor info = new ShinkoTechChart.GraphChanelInfor();
                                info.DeviceSelected = 0;
                                info.ChanelSelected = i;
                                // Each displayed channel starts with its axis set to that
                                // channel's low and high limits from above, always on device 0.
                                ShinkoTechChart.ChanelInfor tmpChannelInfo = this._task._graphSystemInfor.MySystemParamater.DeviceInforList[info.DeviceSelected].ChanelInforList[info.ChanelSelected];
                                info.LowAxis = tmpChannelInfo.LowLimit;
                                info.HighAxis = tmpChannelInfo.HighLimit;
                                _task._graphSystemInfor.MySystemParamater.AddGraphChanel(info);
                            }
                        }
                        break;
                    case QTC1Device._QHM:
                        for (int i = 0; i < 28; i++) {
                            if (i == 0 || i == 3 || i == 7 || i == 10 || i == 14) {
                                ShinkoTechChart.GraphChanelInfor info = new ShinkoTechChart.GraphChanelInfor();
                                info.DeviceSelected = 0;
                                info.ChanelSelected = i;
                                ShinkoTechChart.ChanelInfor tmpChannelInfo = this._task._graphSystemInfor.MySystemParamater.DeviceInforList[info.DeviceSelected].ChanelInforList[info.ChanelSelected];
                                info.LowAxis = tmpChannelInfo.LowLimit;
                                info.HighAxis = tmpChannelInfo.HighLimit;
                                _task._graphSystemInfor.MySystemParamater.AddGraphChanel(info);
                            }
                        }
                        break;
                    default:
                        for (int i = 0; i < 16; i++) {
                            ShinkoTechChart.GraphChanelInfor info = new ShinkoTechChart.GraphChanelInfor();
                            info.DeviceSelected = 0;
                            // Maps 0..15 to slots 0 to 3 of each group, e.g. i 5 gives 1*7+1 = 8
                            // and i 15 gives 3*7+3 = 24.
                            info.ChanelSelected = i / 4 * 7 + i % 4;
                            ShinkoTechChart.ChanelInfor tmpChannelInfo = this._task._graphSystemInfor.MySystemParamater.DeviceInforList[info.DeviceSelected].ChanelInforList[info.ChanelSelected];
                            info.LowAxis = tmpChannelInfo.LowLimit;
                            info.HighAxis = tmpChannelInfo.HighLimit;
                            _task._graphSystemInfor.MySystemParamater.AddGraphChanel(info);
                        }
                        break;
                }


                // The new default is written under the same file name the read used for this
                // model, so the next InitializeGraph reads it from that path.
                switch (_task.QTCType) {
                    case QTC1Device._QAM:
                        _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor_QAM.xml");
                        break;
                    case QTC1Device._QHM:
                        _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor_QHM.xml");
                        break;
                    default:
                        _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor.xml");
                        break;
                }
            } else {
                // A loaded file is used as is and shared with _task; no defaults are applied over
                // it.
                _task._graphSystemInfor = this.graph1.MyGraphSystemInfor;
            }
        }

    }
}
