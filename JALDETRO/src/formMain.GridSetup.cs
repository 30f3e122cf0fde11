/*
 * Fills and maintains dataGridView1 on the main form, which has a read-only item-name column and
 * four channel columns. Each row holds combo-box cells whose items are localized strings looked up
 * from a prefix plus a two-digit index, and sometimes a suffix. The selected item comes from
 * _task.DataRD under the key Common.GetDicKey forms from a communication code and a channel
 * number. Some paths rewrite the stored value in DataRD when it matches no list entry.
 * CreateNewDataGridview must create the columns before any combo method indexes columns 1 to 4. It
 * also records the base sizes that the resize methods scale against.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Resources;


namespace JALDETRO
{
    public partial class formMain
    {
        #region datagridview 補助（コンボボックスへのデータ登録）
        // *********************************************************************
        /// <summary>
        /// 入力種類設定（パターン、幅、項目）
        /// </summary>
        // *********************************************************************
        void CreateComboboxInput(short CHNo, int InputTypeMAV_No)
        {
            // Any exception, such as a missing DataRD key or a CHNo outside IsCorFInput, is caught
            // and ignored. The steps after the failing one are skipped, so the cell in row 0 may
            // be left as it was.
            try
            {
                // This code is combined with CHNo + 1 to find the stored input-type index of this
                // channel in _task.DataRD. The same key is written back when that index has no
                // matching list entry.
                const ushort _nCom = 42; // キー指定用の通信基本コード

                // Display strings are read by key. GetString returns null for a key that has no
                // resource, and a null compares unequal to any real item below.
                ResourceManager rm = Properties.Resources.ResourceManager;

                string CmbBoxTextBase;
                short CmbBoxListCnt;

                // Type is a suffix placed after the two-digit index in every key this method
                // builds. It is empty for QHM, for QTCR and for older QTC42-version devices.
                string Type;
                // The device type and InputTypeMAV_No pick the key prefix and the number of list
                // entries. On QAM, 1 gives the A list (2 items) and 2 gives the V list (3 items);
                // any other value gives the 15-item M list, or its F variant when IsCorFInput is
                // set for this channel.
                switch (_task.QTCType)
                {
                    case QTC1Device._QAM:
                        Type = "_QAM";
                        switch(InputTypeMAV_No)
                        {
                            case 1:
                                CmbBoxTextBase = "Select_Main_InputA_";
                                CmbBoxListCnt = 2;
                                break;
                            case 2:
                                CmbBoxTextBase = "Select_Main_InputV_";
                                CmbBoxListCnt = 3;
                                break;
                            default:
                                // IsCorFInput is indexed by the 0-based CHNo, while DataRD keys
                                // and grid columns use CHNo + 1. Both branches give 15 entries;
                                // only the prefix differs.
                                if (_task.OCK.UDS.IsCorFInput[CHNo])
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_F_";
                                    CmbBoxListCnt = 15;
                                }
                                else
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_";
                                    CmbBoxListCnt = 15;
                                }
                                break;
                        }
                        break;
                    // QHM and QTCR ignore InputTypeMAV_No and always build a one-item list with no
                    // suffix.
                    case QTC1Device._QHM:
                        CmbBoxTextBase = "Select_Main_InputQHM_";
                        Type = "";
                        CmbBoxListCnt = 1;
                        break;
                    case QTC1Device._QTCR:
                        CmbBoxTextBase = "Select_Main_InputR_";
                        Type = "";
                        CmbBoxListCnt = 1;
                        break;
                    default:
                        // Only devices reported as before V200 get no suffix; every other version
                        // gets "_FromV200". For example, prefix "Select_Main_InputA_" with index 1
                        // becomes "Select_Main_InputA_01_FromV200".
                        if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                        {
                            Type = "";
                        }
                        else
                        {
                            Type = "_FromV200";
                        }
                        // Case 0 and the default case give the same M or M_F list, so any value
                        // other than 1 or 2 selects the 15-item list.
                        switch (InputTypeMAV_No)
                        {
                            case 0:
                                if (_task.OCK.UDS.IsCorFInput[CHNo])
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_F_";
                                    CmbBoxListCnt = 15;
                                }
                                else
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_";
                                    CmbBoxListCnt = 15;
                                }
                                break;
                            case 1:
                                CmbBoxTextBase = "Select_Main_InputA_";
                                CmbBoxListCnt = 2;
                                break;
                            case 2:
                                CmbBoxTextBase = "Select_Main_InputV_";
                                CmbBoxListCnt = 3;
                                break;
                            default:
                                if (_task.OCK.UDS.IsCorFInput[CHNo])
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_F_";
                                    CmbBoxListCnt = 15;
                                }
                                else
                                {
                                    CmbBoxTextBase = "Select_Main_InputM_";
                                    CmbBoxListCnt = 15;
                                }
                                break;
                        }                        
                        break;
                }
                
                // 入力種類（ｐ幅）
                DataGridView obj = this.dataGridView1;

                // 手順①：インスタンス化
                DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                cmb.Items.Clear();

                // 入力種類のリスト件数分ループ
                for (short i = 0; i < CmbBoxListCnt; i++)
                {
                    // The concatenated key contains no format items, so string.Format returns it
                    // as built. For example, i = 2 on a pre-V200 device with the V list reads
                    // "Select_Main_InputV_02".
                    string obj2 = rm.GetString(string.Format(CmbBoxTextBase + i.ToString("00")+ Type));

                    // 手順②・③
                    cmb.Items.Add(obj2);

                }

                // The stored index is formatted as two digits and turned into its display string.
                // Selection is then done by comparing display text, not indexes.
                string chkComb = rm.GetString(string.Format(CmbBoxTextBase + _task.DataRD[Common.GetDicKey(_nCom, (CHNo + 1))].ToString("00") + Type));

                // 入力種類
                for (short j = 0; j < CmbBoxListCnt; j++)
                {
                    string chkComb2 = rm.GetString(string.Format(CmbBoxTextBase + j.ToString("00") + Type));

                    //Combo Box Listにデータが存在しない場合、登録件数分ループ
                    if (chkComb == chkComb2)
                    {
                        // A combo cell whose Value is not among its Items makes the grid raise its
                        // DataError event when the cell is drawn, which is why only matched text
                        // is assigned.
                        cmb.Value = chkComb; // 値だけセットしてもダメ。
                        break;
                    }
                    else
                    {
                        // This is reached only on the final pass, after every entry has failed to
                        // match.
                        if (j == CmbBoxListCnt - 1)//カウントLoop後の値がリスト件数より小さい場合
                        {
                            chkComb = rm.GetString(string.Format(CmbBoxTextBase + 0.ToString("00") + Type));

                            // Writing 0 back keeps the stored value in line with what the cell now
                            // shows.
                            _task.DataRD[Common.GetDicKey(_nCom, (CHNo + 1))] = 0;
                            cmb.Value = chkComb;
                        }
                    }
                }

                // 手順④：ドロップダウンボタンを非表示にするよう指定

                cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                // 手順⑤：インスタンスをセルテンプレートにアサイン(0行目はキー項目を表示するため１から設定を開始）

                dataGridView1[CHNo + 1, 0] = cmb;
                // Commits any edit in progress, so the newly assigned cell in row 0 takes effect.
                obj.EndEdit(DataGridViewDataErrorContexts.Commit);


                // ドロップダウンしたときの,コンボボックスリストの幅を広げる
                adjDropDownWidth(dataGridView1[CHNo + 1, 0]);
            }
            catch (Exception)
            {
            }
        }


        // *********************************************************************
        /// <summary>
        /// データグリッドにコンボボックスアイテム追加（項目が少ない順に並び替えた物はこちらのファンクションを使用。）
        /// </summary>
        /// <param name="ItemsNo">設定するコンボボックスの選択肢の数</param>
        /// <param name="ResourceText">設定文字列の共通部分</param>
        /// <param name="RowIndex">DataGridViewの行番号</param>
        /// <param name="_nCom">数値（通信ｺｰﾄﾞ）</param>
        /// <param name="ChFlag">CHNo:true or MAV:false 数値</param>
        /// <param name="CH24NoFlg">24ch区間が存在するかどうか(CHNo:true)を示す真理値</param>
        // *********************************************************************
        void CreateComboboxItem(short ItemsNo, string ResourceText, ushort RowIndex, ushort _nCom, bool ChFlag, bool CH24NoFlg)
        {
            // i runs over the four channels. Channel i is read from DataRD with channel number i +
            // 1 and shown in grid column i + 1.
            short i;

            // Exceptions are caught and dropped, so a failure partway leaves the channels that
            // were already filled in place and skips the rest.
            try
            {
                ResourceManager rm = Properties.Resources.ResourceManager;

                string a;

                // When ChFlag is true, each channel gets its own value in columns 1 to 4. When it
                // is false, one value stored under channel 0 goes in column 1 and columns 2 to 4
                // of the row become read-only.
                if (ChFlag == true)
                {
                    // Without 24-channel sections, all four channel columns receive combo cells.
                    if (CH24NoFlg == false)
                    {
                        for (i = 0; i < 4; i++)
                        {
                            // 手順①：インスタンス化
                            DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                            short k;

                            // 上限項目登録数分ループ
                            for (k = 0; k < ItemsNo; k++)
                            {
                                // Item keys are ResourceText followed by "00" up to ItemsNo−1,
                                // with no suffix.
                                a = rm.GetString(string.Format(ResourceText + k.ToString("00")));

                                // 手順②・③
                                cmb.Items.Add(a);

                            }

                            //コメントNo421には0～4が存在しないので+1
                            if (_nCom == 86)
                            {
                                //入力種類

                                string chkComb = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (i + 1))] - 1).ToString("00")));

                                // For code 86 the stored value is one above the list index: stored
                                // 1 shows item 00. A stored 0 builds the key "…-01", which finds
                                // no item, so the search below falls back.
                                short j;
                                //Combo Box Listにデータが存在しない場合、登録件数分ループ
                                for (j = 0; j < ItemsNo; j++)
                                {
                                    // This is a linear search by display text, as in
                                    // CreateComboboxInput. Here the fallback writes 1, the 1-based
                                    // form of item 00. For example, with ItemsNo 4 and a stored 9,
                                    // the key "…08" matches nothing, so the cell shows item 00 and
                                    // DataRD becomes 1.
                                    string s = rm.GetString(string.Format(ResourceText + j.ToString("00")));

                                    if (chkComb == s)
                                    {
                                        cmb.Value = chkComb; // 値だけセットしてもダメ。
                                        break;
                                    }
                                    else
                                    {
                                        if (j == ItemsNo - 1)//カウントLoop後の値がリスト件数より小さい場合
                                        {
                                            chkComb = rm.GetString(string.Format(ResourceText + 0.ToString("00")));
                                            _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] = 1;
                                            cmb.Value = chkComb; // 値だけセットしてもダメ。
                                        }
                                    }
                                }
                            }
                            else if (_nCom == 171 && _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 && _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] == 1)
                            {
                                // For code 171 on pre-V200 devices, a stored 1 is reset to 0 in
                                // DataRD and shown as item 00.
                                _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] = 0;
                                cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));
                            }
                            else if (_nCom == 71 && _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 && _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] == 2)
                            {
                                // For code 71 on pre-V200 devices, a stored 2 is remapped to 0 and
                                // a stored 3 to 1. The new value is written back to DataRD and
                                // then used as the list index.
                                _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] = 0;
                                cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));
                            }
                            else if (_nCom == 71 && _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 && _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] == 3)
                            {
                                _task.DataRD[Common.GetDicKey(_nCom, (i + 1))] = 1;
                                // The value is rewritten first, so the lookup in this line already
                                // uses the remapped index.
                                cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));
                            }
                            else
                            {
                                // その他項目
                                cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));
                            }

                            // 手順④：ドロップダウンボタンを非表示にするよう指定

                            cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                            // 手順⑤：インスタンスをセルテンプレートにアサイン(0行目はキー項目を表示するため１から設定を開始）

                            dataGridView1[i + 1, RowIndex] = cmb;

                            // ドロップダウンしたときの,コンボボックスリストの幅を広げる
                            adjDropDownWidth(dataGridView1[i + 1, RowIndex]);
                        }
                    }
                    else//CH24NoFlag == true
                    {
                        // With 24-channel sections, only i = 0 and i = 2 (columns 1 and 3) get
                        // combo cells, and columns 2 and 4 of this row are made read-only. On this
                        // path code 86 still subtracts 1, but no search checks that the text is in
                        // the list.
                        for (i = 0; i < 4; i++)
                        {
                            // Columns 2 and 4 keep whatever cell they already had; they only
                            // become read-only.
                            if (i == 0 || i == 2)
                            {
                                // 手順①：インスタンス化
                                DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                                short k;

                                // 上限項目登録数分ループ
                                for (k = 0; k < ItemsNo; k++)
                                {
                                    string b = rm.GetString(string.Format(ResourceText + k.ToString("00")));

                                    // 手順②・③
                                    cmb.Items.Add(b);

                                }
                                //コメントNo421には0～4が存在しないので+1
                                if (_nCom == 86)
                                {
                                    //入力種類

                                    cmb.Value = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (i + 1))] - 1).ToString("00")));
                                }
                                else
                                {
                                    // その他項目
                                    cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));
                                }

                                // 手順④：ドロップダウンボタンを非表示にするよう指定

                                cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                                // 手順⑤：インスタンスをセルテンプレートにアサイン(0行目はキー項目を表示するため１から設定を開始）

                                dataGridView1[i + 1, RowIndex] = cmb;

                                // ドロップダウンしたときの,コンボボックスリストの幅を広げる
                                adjDropDownWidth(dataGridView1[i + 1, RowIndex]);
                            }
                            else
                            {
                                //set Read Only
                                dataGridView1.Rows[RowIndex].Cells[i + 1].ReadOnly = true;
                            }
                        }
                    }
                }
                else//mav
                {
                    // 手順①：インスタンス化
                    DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                    // This path uses a single setting read from DataRD with channel number 0,
                    // shown only in column 1.
                    short k;

                    // 上限項目登録数分ループ
                    for (k = 0; k < ItemsNo; k++)
                    {
                        string b = rm.GetString(string.Format(ResourceText + k.ToString("00")));

                        // 手順②・③
                        cmb.Items.Add(b);

                    }

                    // その他項目
                    cmb.Value = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, 0)].ToString("00")));

                    // This recomputes the text just assigned so the search below can check it
                    // against the list. If nothing matches, it falls back to item 00 and stores 0.
                    a = rm.GetString(string.Format(ResourceText + _task.DataRD[Common.GetDicKey(_nCom, 0)].ToString("00")));

                    short j;

                    //Combo Box Listにデータが存在しない場合、登録件数分ループ
                    for (j = 0; j < ItemsNo; j++)
                    {
                        string s = rm.GetString(string.Format(ResourceText + j.ToString("00")));

                        if (a == s){
                            cmb.Value = a; // 値だけセットしてもダメ。
                            break;
                        }
                        else
                        {
                            // This is the final pass, reached after every entry has failed to
                            // match.
                            if (j == ItemsNo - 1)
                            {
                                a = rm.GetString(string.Format(ResourceText + 0.ToString("00")));
                                // Unlike code 86 in the channel path, the reset value here is 0,
                                // because this path uses the stored value directly as the index.
                                _task.DataRD[Common.GetDicKey(_nCom, 0)] = 0;
                                cmb.Value = a;
                            }
                        }
                    }

                    // 手順④：ドロップダウンボタンを非表示にするよう指定

                    cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                    // 手順⑤：インスタンスをセルテンプレートにアサイン(0行目はキー項目を表示するため１から設定を開始）

                    dataGridView1[1, RowIndex] = cmb;
                    // ドロップダウンしたときの,コンボボックスリストの幅を広げる
                    adjDropDownWidth(dataGridView1[1, RowIndex]);

                    // Columns 2 to 4 have no separate value in this mode, so they are locked for
                    // this row only.
                    for (short l = 2; l <= 4; l++)
                    {
                        dataGridView1.Rows[RowIndex].Cells[l].ReadOnly = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // The method returns after the try as well, whether or not an exception was swallowed.
            return;
        }


        // *********************************************************************
        /// <summary>
        /// データグリッドにコンボボックスアイテム追加（項目が少ない順に並び替えた物はこちらのファンクションを使用。）
        /// </summary>
        /// <param name="ItemsNo">設定するコンボボックスの選択肢の数</param>
        /// <param name="ResourceText">設定文字列の共通部分</param>
        /// <param name="RowIndex">DataGridViewの行番号</param>
        /// <param name="_nCom">数値（通信ｺｰﾄﾞ）</param>
        // *********************************************************************
        void CreateComboboxItem_OutFunction(short ItemsNo, string ResourceText, short RowIndex, ushort _nCom)
        {

            // There is no try block here, so a missing DataRD key or an invalid row index
            // propagates to the caller.
            ResourceManager rm = Properties.Resources.ResourceManager;


            // All four channel columns get combo cells, and each reads its stored index under
            // channel number i + 1.
            for (short i = 0; i < 4; i++)
            {
                // 手順①：インスタンス化
                DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                string a;
                // i = 1 and i = 3 (columns 2 and 4) use a separate key set with "CH24_" inserted
                // after the common prefix. For example, index 3 there reads ResourceText +
                // "CH24_03", while columns 1 and 3 read ResourceText + "03".
                if (i == 1 || i == 3)
                    a = ResourceText + "CH24_";
                else
                    a = ResourceText;

                
                // 上限項目登録数分ループ
                for (short k = 0; k < ItemsNo; k++)
                {
                    // Both key sets hold ItemsNo entries. The stored index picks the cell value
                    // directly, without the match-and-fallback search the other methods use.
                    string b = rm.GetString(string.Format(a + k.ToString("00")));

                    // 手順②・③
                    cmb.Items.Add(b);


                }

                // その他項目
                cmb.Value = rm.GetString(string.Format(a + _task.DataRD[Common.GetDicKey(_nCom, (i + 1))].ToString("00")));

                // 手順④：ドロップダウンボタンを非表示にするよう指定

                cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                // 手順⑤：インスタンスをセルテンプレートにアサイン(0行目はキー項目を表示するため１から設定を開始）

                dataGridView1[i + 1, RowIndex] = cmb;

                // ドロップダウンしたときの,コンボボックスリストの幅を広げる
                adjDropDownWidth(dataGridView1[i + 1, RowIndex]);
            }
        }



        // *********************************************************************
        /// <summary>
        /// ComboBox用 ドロップダウンしたときの,コンボボックスリストの幅を広げる
        /// </summary>
        /// <param name="cell">該当セル</param>
        // *********************************************************************
        private void adjDropDownWidth(DataGridViewCell cell)
        {
            // This is an exact type test, so subclasses of DataGridViewComboBoxCell and all other
            // cell types are left unchanged.
            if (cell.GetType() == typeof(DataGridViewComboBoxCell))
            {
                DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)cell;

                // maxWidth and maxword track the widest item text measured so far, in pixels.
                int maxWidth = 0;
                string maxword = "";
                // Items are enumerated as strings, so a non-string item would throw here. The
                // methods above only add strings or nulls from GetString.
                foreach (string s in cb.Items)
                {
                    // A cell without its own font is measured with the grid's (Mono refuses a null font);
                    // a null item would be measured as an empty string; only the widest item that
                    // is not blank sets the width.
                    int newWidth = TextRenderer.MeasureText(s, cell.Style.Font ?? cell.InheritedStyle.Font).Width;
                    // Only a strictly wider item replaces the current one, so among equal widths
                    // the first item wins.
                    if (newWidth > maxWidth)
                    {
                        maxWidth = newWidth;
                        maxword = s;
                    }
                }
                // DropDownWidth rejects values below 1, and the positive-width test keeps it
                // unchanged when every item measures zero.
                if (maxWidth > 0 &&
                    !String.IsNullOrWhiteSpace(maxword))
                {
                    //最大文字列幅をDropDownWidthにセットする。
                    cb.DropDownWidth = maxWidth;
                }
            }
        }
        #endregion

        #region datagridview関連

        // *********************************************************************
        /// <summary>
        /// Datagridview1 新規作成処理
        /// </summary>
        // *********************************************************************
        public void CreateNewDataGridview()
        {
            // The value-changed handler is detached so that rebuilding the columns and later
            // filling the cells does not trigger it. This method does not attach it again.
            dataGridView1.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            
            // Clearing the columns also drops every cell in the existing rows, so the combo cells
            // must be created again after this call.
            dataGridView1.Columns.Clear();

            // カラム番号=[0]
            DataGridViewColumn wCol = new DataGridViewColumn();
            // Column 0 holds the item names. It is read-only and left-aligned, with a base width
            // of 331 that the resize logic scales.
            DataGridViewCell wCellStyle = new DataGridViewTextBoxCell();
            wCol.HeaderText = JALDETRO.Properties.Resources.Main_036_kmk;
            wCol.Name = "column" + 0;
            wCol.Visible = true;
            wCol.Width = 331;
            wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            wCol.ReadOnly = true;
            wCellStyle.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            wCol.CellTemplate = wCellStyle;
            dataGridView1.Columns.Add(wCol);

            // カラム番号=[1]~[4]
            // ループ（[1]:CH1、[2]:CH2、[3]:CH3、[4]:CH4）
            for (int i = 1; i <= 4; i++)
            {
                // Columns 1 to 4 are the channels. They are editable and right-aligned, each with
                // a base width of 90.
                DataGridViewColumn cCol = new DataGridViewColumn();
                DataGridViewCell cCellStyle = new DataGridViewTextBoxCell();
                // Header text comes from localized resources, and the default case covers i = 4.
                switch (i)
                {
                    case 1:
                        cCol.HeaderText = JALDETRO.Properties.Resources.Main_037_CH1;
                        break;
                    case 2:
                        cCol.HeaderText = JALDETRO.Properties.Resources.Main_038_CH2;
                        break;
                    case 3:
                        cCol.HeaderText = JALDETRO.Properties.Resources.Main_039_CH3;
                        break;
                    default:
                        cCol.HeaderText = JALDETRO.Properties.Resources.Main_040_CH4;
                        break;
                }
                cCol.Name = "column" + i;
                cCol.Visible = true;
                cCol.Width = 90;
                cCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                cCellStyle.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                cCol.CellTemplate = cCellStyle;
                dataGridView1.Columns.Add(cCol);
            }

            //---色は白で統一する---
            dataGridView1.DefaultCellStyle.BackColor = Color.White;
            // The default style sets a white background and system text color for all cells.
            dataGridView1.DefaultCellStyle.ForeColor = SystemColors.ControlText;

            //閲覧データグリッドビューを編集可能にしておく
            if (!dataGridView1.Enabled)
            {
                // The grid is enabled here so the rebuilt cells can be edited.
                dataGridView1.Enabled = true;
            }

            // The unscaled column widths are stored by column index, so _datagrid1Width needs at
            // least five slots. The resize methods multiply these values, not the current widths,
            // so scaling does not compound.
            for (short i = 0; i < dataGridView1.Columns.Count; i++)
            {
                _datagrid1Width[i] = (float)(dataGridView1.Columns[i].Width);
            }

            //Formサイズが変更された場合のDataGridViewの追従のための処理
            if(!DatagridviewLoadedFlg )
            {
                // On the first call only, the header height becomes the base row height and the
                // current grid size becomes the reference size. The Resize handler is attached at
                // the same time, and the flag keeps it from being attached again on later calls.
                _datagrid1Height = dataGridView1.ColumnHeadersHeight;
                _datagrid1OldWidth = dataGridView1.Width;
                _datagrid1OldHeight = dataGridView1.Height;
                DatagridviewLoadedFlg = true;
                dataGridView1.Resize += new EventHandler(dataGridView1_Resize);
            }
            else
            {
                // Later rebuilds keep the first reference size and immediately rescale the new
                // columns to the grid's present size.
                dataGridView1_Resize_DGVCHange(dataGridView1);
            }
        }

        /// <summary>
        /// dataGridView1要素変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            // Errors, including a sender that is not a DataGridView, are swallowed, which leaves
            // the sizes partly or wholly unscaled.
            try
            {
                DataGridView dgv = sender as DataGridView;

                //変更後のdgvのサイズをdgv1に格納する
                float dgv1Width = dgv.Width;
                // Width and height are kept as floats so the ratios below are computed in floating
                // point.
                float dgv1Height = dgv.Height;

                // datagridview1カラム部リサイズ
                for (short x = 0; x < dgv.Columns.Count; x++)
                {
                    //(あらかじめ格納したサイズ＊フォームの伸び率)してdataGridView1のサイズに格納する
                    dgv.Columns[x].Width = (int)(_datagrid1Width[x] * (dgv1Width / _datagrid1OldWidth));
                }

                //dataGridView1の行部のサイズをdgv1Heightに格納する
                for (short x = 0; x < dgv.Rows.Count; x++)
                {
                    //_datagridView1Height＊(Formの伸び率)をdataGridView1のサイズに格納する
                    dgv.Rows[x].Height = (int)(_datagrid1Height * (dgv1Height / _datagrid1OldHeight));
                }
            }
            catch (Exception)
            {
            }
            // The handler ends here whether or not the scaling finished.
            return;
        }


        /// <summary>
        /// dataGridView1要素変更時処理
        /// </summary>
        /// <param name="sender"></param>
        private void dataGridView1_Resize_DGVCHange(object sender)
        {
            // This repeats the Resize handler's scaling for a direct call after a rebuild, and
            // swallows errors the same way.
            try
            {
                DataGridView dgv = sender as DataGridView;

                //変更後のdgvのサイズをdgv1に格納する
                float dgv1Width = dgv.Width;
                float dgv1Height = dgv.Height;

                for (short x = 0; x < dgv.Columns.Count; x++)
                {
                    //(あらかじめ格納したサイズ＊フォームの伸び率)してdataGridView1のサイズに格納する
                    dgv.Columns[x].Width = (int)(_datagrid1Width[x] * (dgv1Width / _datagrid1OldWidth));
                }


                //dataGridView1の行部のサイズをdgv1Heightに格納する
                for (short x = 0; x < dgv.Rows.Count; x++)
                {
                    //_datagridView1Height＊(Formの伸び率)をdataGridView1のサイズに格納する
                    dgv.Rows[x].Height = (int)(_datagrid1Height * (dgv1Height / _datagrid1OldHeight));

                }
            }
            catch (Exception)
            {
            }
            // The method returns after the try whether or not scaling completed.
            return;
        }

        /// <summary>
        /// 通信エラー時にdataGridView1の該当ノードの表示をクリアする
        /// </summary>
        /// <param name="Nodenum">ノード番号</param>
        public void Datagridview1_UpdateData_ComError(int Nodenum)
        {
            // The device type and node number choose which rows have columns 1 to 4 blanked. Node
            // numbers not listed change nothing. There is no try block, so a grid with fewer rows
            // than the loop reaches throws ArgumentOutOfRangeException.
            switch (_task.QTCType)
            {
                case QTC1Device._QAM:

            	    #region QAM
                    // On QAM, node 0 blanks rows 0 to 4, node 4 blanks rows 0 to 19, and node 5
                    // blanks rows 0, 3 and 8 to 11.
                    switch(Nodenum)
                    {
                        case 0:
                            {
                                //マスタ-CH1-CH3//
                                for (short i = 0; i < 5; i++)
                                {
                                    if (i != 6 && 
                                        i != 7) 
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                            }
                            break;
                        case 4:
                            {
                                //SV//
                                for (short i = 0; i < 20; i++)
                                {
                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                            break;
                        case 5:
                            {
                                //アラームクリア・テストモード移行//
                                for (short i = 0; i <= 11; i++)
                                {
                                    // In this switch the listed rows fall through to the clearing
                                    // code, and every other row is skipped by continue.
                                    switch (i)
                                    {
                                        case 0:
                                        case 3:
                                        case 8:
                                        case 9:
                                        case 10:
                                        case 11:
                                            break;
                                        default:
                                            continue;
                                    }

                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                            break;
                    }
                    #endregion
            	    break;
                // On QHM, node 0 blanks rows 0 to 3, node 4 blanks rows 0 to 19, and node 5 blanks
                // rows 0, 3, 8, 9 and 10.
                case QTC1Device._QHM:

                    #region QHM
			        switch(Nodenum)
                    {
                        case 0:
                            {
                                //マスタ-CH1-CH3//
                                for (short i = 0; i < 4; i++)
                                {
                                    if (i != 6 && 
                                        i != 7) 
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                            }
                            break;
                        case 4:
                            {
                                //SV//
                                for (short i = 0; i < 20; i++)
                                {
                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                            break;
                        case 5:
                            {
                                //アラームクリア・テストモード移行//
                                for (short i = 0; i <= 10; i++)
                                {
                                    // The listed rows are the ones cleared here; all other rows
                                    // are skipped.
                                    switch (i)
                                    {
                                        case 0:
                                        case 3:
                                        case 8:
                                        case 9:
                                        case 10:
                                            break;
                                        default:
                                            continue;
                                    }

                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                            break;
                    }
                    #endregion
                    break;
                // Every other device type uses nodes 0, 10 and 11. Node 0 blanks rows 0 to 8
                // except rows 6 and 7, and node 10 blanks rows 0 to 19.
                default:
                    
                    #region QTC42
                    switch (Nodenum)
                    {
                        case 0:
                            {
                                //マスタ-CH1-CH3//
                                for (short i = 0; i < 9; i++)
                                {
                                    if (i != 6 
                                        && i != 7
                                        ) 
                                    
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                            }
                            break;
                        case 10:
                            {
                                //SV//
                                for (short i = 0; i < 20; i++)
                                {
                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                        	break;
                        case 11:
                            {
                                //アラームクリア・テストモード移行//
                                for (short i = 0; i <= 18; i++)
                                {
                                    // This switch is inverted: the listed rows are skipped. Node
                                    // 11 therefore blanks rows 3 to 7, 10 and 15 to 18.
                                    switch (i)
                                    {
                                        case 0:
                                        case 1:
                                        case 2:
                                        case 8:
                                        case 9:
                                        case 11:
                                        case 12:
                                        case 13:
                                        case 14:
                                            continue;
                                    }

                                    dataGridView1[1, i].Value = "";
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                            }
                            break;
                    }
                    #endregion
                    break;
            }
        }

        #endregion
        }
}
