/*
 * Handles combo-box edits in dataGridView1 and the upload and download menu commands, and records
 * control layout for scaling. When a combo selection is committed, CellValueChanged derives a
 * command number and channel from the cell. It then runs device-type and state checks that may
 * revert the cell and show a message. Otherwise it either writes the selected index straight to
 * the connected device or stores it in the local dictionaries and recomputes dependent values
 * offline. CurrentCellDirtyStateChanged commits combo edits at once so that CellValueChanged runs
 * on selection. The menu handlers check the connection, reconcile type and version mismatches,
 * stop regular reading and pass control to _trsDlg.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using JALDETRO;

using System.Drawing;
using System.Reflection;
using System.Collections.Concurrent;

namespace JALDETRO
{
    /// <summary>
    ///  This class provides a model for the QTC parameter writting.
    /// </summary>
    public partial class formMain : Form
    {
        #region ♦♦♦ Method(Window Event) ♦♦♦
        #region 【dataGridView1_CellValueChanged】
        /// <summary>
        /// Occurs クリックDataGridViewComboBoxCell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Outer guard: any exception that escapes the inner handling below is caught here, and
            // the handler ends without showing anything.
            try
            {
                // This handler sets ComboxUpdateDataFlg itself while it writes a reverted value
                // back into the cell. Assigning cell.Value raises CellValueChanged again, and this
                // early return keeps that nested call from being treated as a new user selection.
                if (_task.ComboxUpdateDataFlg) return;                                                                              // Menu transition during combo box update process is impossible

                // RowIndex is -1 for the header row, which the range check below excludes.
                int iGridRow = e.RowIndex;
                int iGridColumn = e.ColumnIndex;
                ushort nCom;
                ushort nCh;
                string val1 = string.Empty;
                // Connection number used only by the online OneItemWrite calls further down.
                int cn = _task.OCK.ConnectNo;
                ushort nOffsetFlg;
                string strKeyCol = string.Empty;
                int nDataSize;
                // dgv comes from sender, while cell and the type test below read dataGridView1
                // directly, so the handler expects sender to be dataGridView1.
                DataGridView dgv = (DataGridView)sender;
                DataGridViewCell cell = dataGridView1[iGridColumn, iGridRow];
                String caption;
                // Localized combo texts are looked up by a key built from a per-command caption
                // plus the two-digit stored value.
                System.Resources.ResourceManager res = Properties.Resources.ResourceManager;

                //---Changed when combo box selection to clear message ---
                if (iGridRow >= 0 && iGridColumn > 0)
                {
                    // Exact type comparison, so only plain DataGridViewComboBoxCell cells are
                    // processed and a derived cell type would not match.
                    if (dataGridView1[iGridColumn, iGridRow].GetType() == typeof(DataGridViewComboBoxCell))
                    {
                        // Work proceeds only when the grid reports a dirty current cell or the
                        // form-level comboChoiceDirty flag is set. Otherwise the value change is
                        // ignored.
                        if (dgv.IsCurrentCellDirty || comboChoiceDirty)
                        {
                            //---Data acquisition---
                            try
                            {
                                String txtIndex;
                                DataGridViewComboBoxCell combocell;
                                ushort nco;
                                ushort nKeyCom;
                                ushort nWord;
                                int nIdx;
                                // This empty list is only a placeholder; it is replaced by
                                // GetItemList before use in the offline branch.
                                List<ComRWInf> keys = new List<ComRWInf>();

                                // The node, row and column are mapped to a command number, and the
                                // channel digit is taken from that command and column. txtIndex is
                                // the dictionary key that the final store writes in all three
                                // dictionaries.
                                nCom = (ushort)_task.GetComNoFromDatagridviewcell(_task.SelectedNodeNo, iGridRow, iGridColumn);
                                nCh = (ushort)_task.GetCHDigitFromDatagridviewcell(nCom, iGridColumn);
                                txtIndex = Common.GetDicKey(nCom, nCh);

                                // This is the same cell as 'cell'. The choice is always read as
                                // its position, Items.IndexOf(Value), so the stored and sent
                                // values are list indexes, not texts.
                                combocell = (DataGridViewComboBoxCell)dgv[e.ColumnIndex, e.RowIndex];

                                // nOffsetFlg is 0 for channel-less settings (nCh 0) and 1 for
                                // per-channel settings. It is passed unchanged to OneItemWrite.
                                if (nCh == 0) { nOffsetFlg = 0; }
                                else { nOffsetFlg = 1; }

                                // 通信中は通信と実行ファイルのデータを比較するため、ここの値も更新する
                                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary, _task.GetItemList(EListType._AllRD, 0));

                                // DataTemporary has just received the current DataRD as a
                                // snapshot. DataRD is then refreshed from the dictionary that
                                // matches the active source. _QTCFile has no case, so DataRD is
                                // left as it is when the device itself is the source. The
                                // rejection paths below restore DataRD from DataTemporary.
                                switch (_task.RDFStat)
                                {
                                    case ERDFs._CopyData:
                                        // Source is copied data.
                                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        break;
                                    case ERDFs._ReadFile:
                                        // Source is a file that was read.
                                        _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        break;
                                    case ERDFs._ScreenSettingValue:
                                        // Source is values already edited on screen.
                                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        break;
                                    case ERDFs._NoneFile:
                                        // No file: defaults are the source.
                                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        break;
                                }

                                // ParaCheck takes a zero-based channel index. Channel-less
                                // settings use 0 and channel n uses n - 1, so nCh 3 gives
                                // ParaCheck(2). The same pattern repeats after every restore
                                // below.
                                if (nCh == 0)
                                { _task.ParaCheck(nCh); }
                                else
                                { _task.ParaCheck((ushort)(nCh - 1)); }

                                // Rule for command 0x0005 on device types other than _QHM and
                                // _QAM: choosing the second entry (index 1) is refused when bit 1
                                // of this channel's Mon1_StateFlag is off. The flag array is
                                // indexed by nCh - 1, so this rule works with channel digits of 1
                                // and up.
                                if ((_task.QTCType != QTC1Device._QHM) && (_task.QTCType != QTC1Device._QAM) && nCom == 0x0005 && combocell.Items.IndexOf(combocell.Value) == 1)
                                {
                                    if (_task.Mon1_StateFlag[nCh - 1].BitOFFCheck(1))
                                    {
                                        // Rejection: DataRD is put back to the snapshot taken
                                        // before the refresh, and parameters are rechecked on it.
                                        _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        if (nCh == 0)
                                        { _task.ParaCheck(nCh); }
                                        else
                                        { _task.ParaCheck((ushort)(nCh - 1)); }
                                        // The text key is caption plus the restored value
                                        // formatted "00"; for example, a stored 3 gives caption +
                                        // "03". string.Format with an empty argument array returns
                                        // that key as built.
                                        caption = _task.GetResourceSelectTextFromComNo(nCom);
                                        // The guard flag is held across both EndEdit calls and the
                                        // assignment, so the CellValueChanged raised by the
                                        // assignment returns at the top.
                                        _task.ComboxUpdateDataFlg = true;
                                        // The edit is ended before the assignment and again after
                                        // it, so the reverted text is the value the cell keeps.
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        cell.Value = res.GetString(string.Format(caption + (_task.DataRD[Common.GetDicKey(nCom, nCh)]).ToString("00"), new object[] { }));
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        _task.ComboxUpdateDataFlg = false;
                                        // The message is shown only after the guard is cleared,
                                        // and the method returns without writing anything.
                                        MessageBox.Show(Properties.Resources.msgError_00, Properties.Resources.msg000, MessageBoxButtons.OK);
                                        return;
                                    }
                                }

                                // Rule for command 0x0048 on the same device types: on channels 2
                                // and 4 only, the entries at index 1 and 2 are refused silently.
                                if ((_task.QTCType != QTC1Device._QHM) && (_task.QTCType != QTC1Device._QAM) && (nCom == 0x0048))
                                {

                                    if (nCh == 2 || nCh == 4)
                                    {
                                        if ((combocell.Items.IndexOf(combocell.Value) == 1) || (combocell.Items.IndexOf(combocell.Value) == 2))
                                        {
                                            _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                            // nCh is 2 or 4 here, so this is ParaCheck(1) or
                                            // ParaCheck(3) and needs no zero test.
                                            _task.ParaCheck((ushort)(nCh - 1));
                                            // Channels 2 and 4 use their own resource texts,
                                            // marked by the "CH24_" part inserted between caption
                                            // and value.
                                            caption = _task.GetResourceSelectTextFromComNo(nCom) + "CH24_";
                                            _task.ComboxUpdateDataFlg = true;
                                            dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                            cell.Value = res.GetString(string.Format(caption + (_task.DataRD[Common.GetDicKey(nCom, nCh)]).ToString("00"), new object[] { }));
                                            dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                            _task.ComboxUpdateDataFlg = false;
                                            // Silent rejection: no message box, unlike the other
                                            // refusal paths.
                                            return;
                                        }
                                    }
                                }

                                // Rule for command 0x0007, which also excludes _QTCR: on the
                                // _QTC42_BeforeV200 version, any change is refused while bit 1 of
                                // the channel flag is off, whatever entry was picked.
                                if ((_task.QTCType != QTC1Device._QHM) && (_task.QTCType != QTC1Device._QAM) && (nCom == 0x0007) && (_task.QTCType != QTC1Device._QTCR))
                                {
                                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 && _task.Mon1_StateFlag[nCh - 1].BitOFFCheck(1))
                                    {
                                        _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        if (nCh == 0)
                                        { _task.ParaCheck(nCh); }
                                        else
                                        { _task.ParaCheck((ushort)(nCh - 1)); }
                                        caption = _task.GetResourceSelectTextFromComNo(nCom);
                                        _task.ComboxUpdateDataFlg = true;
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        cell.Value = res.GetString(string.Format(caption + (_task.DataRD[Common.GetDicKey(nCom, nCh)]).ToString("00"), new object[] { }));
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        _task.ComboxUpdateDataFlg = false;
                                        // msgError_06 is specific to this version rule.
                                        MessageBox.Show(Properties.Resources.msgError_06, Properties.Resources.msg000, MessageBoxButtons.OK);
                                        return;
                                    }
                                }


                                //---Select Judgment Setting1(CH Common) ---
                                if ((_task.QTCType != QTC1Device._QHM) && (_task.QTCType != QTC1Device._QAM) && (nCom == 0x003E) && combocell.Items.IndexOf(combocell.Value) == 2 && _task.DataRD[Common.GetDicKey(0x000B, nCh)] == 0)
                                {
                                    // The condition above matches command 0x003E with the third
                                    // entry (index 2) chosen while command 0x000B on the same
                                    // channel holds 0. nco maps channel-less settings to channel
                                    // 1, so the flag index nco - 1 is at least 0.
                                    if (nCh == 0)
                                    { nco = 1; }
                                    else
                                    { nco = nCh; }

                                    // The third entry is allowed only when three things hold
                                    // together: the channel's flag bit 1 is on, the device is the
                                    // data source, and the link is online. If any one is missing,
                                    // the choice is reverted and msgError_07 is shown.
                                    if (!(_task.Mon1_StateFlag[nco - 1].BitONCheck(1)) || _task.RDFStat != ERDFs._QTCFile || _task.OnlineStat != OnlineStatus._Online)
                                    {
                                        _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                        if (nCh == 0)
                                        { _task.ParaCheck(nCh); }
                                        else
                                        { _task.ParaCheck((ushort)(nCh - 1)); }
                                        caption = _task.GetResourceSelectTextFromComNo(nCom);
                                        _task.ComboxUpdateDataFlg = true;
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        cell.Value = res.GetString(string.Format(caption + (_task.DataRD[Common.GetDicKey(nCom, nCh)]).ToString("00"), new object[] { }));
                                        dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                        _task.ComboxUpdateDataFlg = false;
                                        MessageBox.Show(Properties.Resources.msgError_07, Properties.Resources.msg000, MessageBoxButtons.OK);
                                        return;
                                    }
                                }

                                // offline条件で設定できなくなる情報の事前処理
                                if ((_task.QTCType != QTC1Device._QHM) && (_task.QTCType != QTC1Device._QAM))
                                {
                                    // These five commands get extra handling that depends on the
                                    // online state and the source.
                                    if ((nCom == 0x0038)
                                        || (nCom == 0x003B)
                                        || (nCom == 0x003E)
                                        || (nCom == 0x0048)
                                        || (nCom == 0x0059))
                                    {
                                        // Same substitution as above: channel-less settings are
                                        // treated as channel 1 for flag and dictionary lookups.
                                        if (nCh == 0)
                                            nco = 1;
                                        else
                                            nco = nCh;

                                        // Online with the device as source. The change is refused
                                        // only while flag bit 1 is on; with the bit off, control
                                        // falls through to the direct device write below.
                                        if ((_task.RDFStat == ERDFs._QTCFile) && (_task.OnlineStat == OnlineStatus._Online))
                                        {
                                            if (_task.Mon1_StateFlag[(nco) - 1].BitONCheck(1))
                                            {
                                                //--------------------------------
                                                // Parameter changed
                                                //--------------------------------
                                                _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                                if (nCh == 0)
                                                { _task.ParaCheck(nCh); }
                                                else
                                                { _task.ParaCheck((ushort)(nCh - 1)); }
                                                // Command 0x0048 on channel 2 or 4 uses the "CH24_"
                                                // text set, matching the earlier 0x0048 rule.
                                                if (nCom == 0x0048)
                                                {
                                                    if (nco == 2 || nco == 4)
                                                    {
                                                        caption = _task.GetResourceSelectTextFromComNo(nCom) + "CH24_";
                                                    }
                                                    else
                                                    {
                                                        caption = _task.GetResourceSelectTextFromComNo(nCom);
                                                    }
                                                }
                                                else
                                                {
                                                    caption = _task.GetResourceSelectTextFromComNo(nCom);
                                                }
                                                _task.ComboxUpdateDataFlg = true;
                                                dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                                cell.Value = res.GetString(string.Format(caption + (_task.DataRD[Common.GetDicKey(nCom, nCh)]).ToString("00"), new object[] { }));
                                                dgv.EndEdit(DataGridViewDataErrorContexts.Commit);
                                                _task.ComboxUpdateDataFlg = false;
                                                // One message per command. The cases cover exactly
                                                // the five commands admitted by the enclosing test.
                                                switch (nCom)
                                                {
                                                    case 0x0038:
                                                        MessageBox.Show(Properties.Resources.msgError_01, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                        break;
                                                    case 0x003B:
                                                        MessageBox.Show(Properties.Resources.msgError_02, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                        break;
                                                    case 0x003E:
                                                        MessageBox.Show(Properties.Resources.msgError_03, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                        break;
                                                    case 0x0048:
                                                        MessageBox.Show(Properties.Resources.msgError_04, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                        break;
                                                    case 0x0059:
                                                        MessageBox.Show(Properties.Resources.msgError_05, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                        break;
                                                }
                                                // Return after the revert, so nothing is sent for a
                                                // refused change.
                                                return;
                                            }
                                        }
                                        else if (_task.DataRD[Common.GetDicKey(0x0004, nco)] == (ushort)(1))
                                        {
                                            // Each command has its own notice text.
                                            switch (nCom)
                                            {
                                                case 0x0038:
                                                    MessageBox.Show(Properties.Resources.msgsetdefault01, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                    break;
                                                case 0x003B:
                                                    MessageBox.Show(Properties.Resources.msgsetdefault02, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                    break;
                                                case 0x003E:
                                                    MessageBox.Show(Properties.Resources.msgsetdefault03, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                    break;
                                                case 0x0048:
                                                    MessageBox.Show(Properties.Resources.msgsetdefault04, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                    break;
                                                case 0x0059:
                                                    MessageBox.Show(Properties.Resources.msgsetdefault05, Properties.Resources.msg000, MessageBoxButtons.OK);
                                                    break;
                                            }
                                        }
                                    }
                                }

                                // Online with the device as source: the chosen index is written to
                                // the device at once. The local dictionaries are not changed on
                                // this path.
                                if (_task.RDFStat == ERDFs._QTCFile && _task.OnlineStat == OnlineStatus._Online)
                                {
                                    if (nCom == 0x0056)
                                    {
                                        // Command 0x0056 is stored one-based, so index 0 is sent
                                        // as 1. The hex text is prefixed with "0000" and cut to
                                        // its last four characters; a hex text of "3" becomes
                                        // "0003".
                                        val1 = API.Right("0000" + API.ConvShortToHex((short)(combocell.Items.IndexOf(combocell.Value) + 1)), 4);
                                    }
                                    else
                                    {
                                        // All other commands send the zero-based index, padded the
                                        // same way.
                                        val1 = API.Right("0000" + API.ConvShortToHex((short)(combocell.Items.IndexOf(combocell.Value))), 4);
                                    }

                                    // Addresses selected and 24CH
                                    if (_task.SelectedNodeNo == 1 && _task.SynchronizationSetFlg == true)
                                    {
                                        // Node 1 with synchronization on sends a block of four
                                        // values starting at channel 1, instead of the single
                                        // channel of the cell.
                                        nDataSize = 4;                                                                                // Changed the transmission data size to 24CH size
                                        nCh = 1;
                                        string strData = val1;
                                        // The loop runs nDataSize - 1 = 3 times, so "0003" grows
                                        // to "0003000300030003", one four-digit value per channel.
                                        for (ushort j = 0; j < nDataSize - 1; j++)
                                        {
                                            val1 = val1 + strData;
                                        }
                                        _task.Sendcomm.OneItemWrite(cn, nCom, nOffsetFlg, nCh, nDataSize, val1, true, true);
                                    }
                                    // Addresses selected and non-24CH
                                    else
                                    {
                                        // Size 0 is passed for a single-item write to the cell's
                                        // own channel.
                                        _task.Sendcomm.OneItemWrite(cn, nCom, nOffsetFlg, nCh, 0, val1, true, true);
                                    }
                                }
                                else
                                {
                                    // Offline path or non-device source. On the first edit after
                                    // the source changes, the whole active source is copied into
                                    // DataScreenSetting so that later edits build on a complete
                                    // set. RDFStat then becomes _ScreenSettingValue, which skips
                                    // this copy on the next edits.
                                    if (_task.RDFStat != ERDFs._ScreenSettingValue)
                                    {
                                        // The _AllRD list describes every stored item. Each entry
                                        // carries a base command, a hundreds digit and a count.
                                        keys = _task.GetItemList(EListType._AllRD, 0);

                                        for (int i = 0; i < keys.Count; i++)
                                        {
                                            nKeyCom = keys[i].nCom;
                                            nWord = keys[i].hundredsDigit;
                                            nIdx = keys[i].DataNo;
                                            // With a hundreds digit of 0, DataNo is the number of
                                            // consecutive commands. Otherwise each command spans
                                            // four keys, so the command count is DataNo / 4; for
                                            // example, DataNo 8 gives 2 commands times 4 keys.
                                            if (keys[i].hundredsDigit == 0)
                                            {
                                                nDataSize = nIdx;
                                            }
                                            else
                                            {
                                                nDataSize = nIdx / 4;
                                            }

                                            //No CH Settings
                                            if (nIdx == 0)
                                            {
                                                strKeyCol = Common.GetDicKey(nKeyCom, nWord);
                                                // The switch has no _ScreenSettingValue case, and
                                                // that state cannot reach here because the enclosing
                                                // test excludes it. _QTCFile reads from DataRD.
                                                switch (_task.RDFStat)
                                                {
                                                    case ERDFs._CopyData:
                                                        _task.DataScreenSetting[strKeyCol] = _task.DataCopy[strKeyCol];
                                                        break;
                                                    case ERDFs._ReadFile:
                                                        _task.DataScreenSetting[strKeyCol] = _task.DataRead[strKeyCol];
                                                        break;
                                                    case ERDFs._NoneFile:
                                                        _task.DataScreenSetting[strKeyCol] = _task.DataDefaut[strKeyCol];
                                                        break;
                                                    case ERDFs._QTCFile:
                                                        _task.DataScreenSetting[strKeyCol] = _task.DataRD[strKeyCol];
                                                        break;
                                                }
                                            }
                                            //With CH setting
                                            else
                                            {
                                                // Walks the consecutive command numbers nKeyCom,
                                                // nKeyCom + 1, and so on, up to nDataSize of them.
                                                for (int l = 0; l < nDataSize; l++)
                                                {
                                                    if (keys[i].hundredsDigit == 0)
                                                    {
                                                        // The second key part is nWord, which is 0 in this
                                                        // branch.
                                                        strKeyCol = Common.GetDicKey((ushort)(nKeyCom + l), nWord);
                                                        switch (_task.RDFStat)
                                                        {
                                                            case ERDFs._CopyData:
                                                                _task.DataScreenSetting[strKeyCol] = _task.DataCopy[strKeyCol];
                                                                break;
                                                            case ERDFs._ReadFile:
                                                                _task.DataScreenSetting[strKeyCol] = _task.DataRead[strKeyCol];
                                                                break;
                                                            case ERDFs._NoneFile:
                                                                _task.DataScreenSetting[strKeyCol] = _task.DataDefaut[strKeyCol];
                                                                break;
                                                            case ERDFs._QTCFile:
                                                                _task.DataScreenSetting[strKeyCol] = _task.DataRD[strKeyCol];
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Four-key items use the sub-indexes 1 to 4 as the
                                                        // second key part instead of the hundreds digit.
                                                        for (int d4cnt = 1; d4cnt <= 4; d4cnt++)
                                                        {
                                                            strKeyCol = Common.GetDicKey((ushort)(nKeyCom + l), d4cnt);
                                                            switch (_task.RDFStat)
                                                            {
                                                                case ERDFs._CopyData:
                                                                    _task.DataScreenSetting[strKeyCol] = _task.DataCopy[strKeyCol];
                                                                    break;
                                                                case ERDFs._ReadFile:
                                                                    _task.DataScreenSetting[strKeyCol] = _task.DataRead[strKeyCol];
                                                                    break;
                                                                case ERDFs._NoneFile:
                                                                    _task.DataScreenSetting[strKeyCol] = _task.DataDefaut[strKeyCol];
                                                                    break;
                                                                case ERDFs._QTCFile:
                                                                    _task.DataScreenSetting[strKeyCol] = _task.DataRD[strKeyCol];
                                                                    break;
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }

                                        // From now on the screen-edited set is the active source.
                                        _task.RDFStat = ERDFs._ScreenSettingValue;
                                        // Cleared so that the upload handler knows this screen
                                        // data has not been saved and asks msg176 before replacing
                                        // it.
                                        _task.CheckIfNeedSaveDataToFile = false;
                                    }

                                    // Command 0x0056 gets the same one-based offset as the online
                                    // write. The value goes into all three dictionaries, so a
                                    // later restore from DataTemporary keeps this edit.
                                    if (nCom == 0x0056)
                                    {
                                        _task.DataScreenSetting[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value) + 1);
                                        _task.DataRD[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value) + 1);
                                        _task.DataTemporary[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value) + 1);
                                    }
                                    else
                                    {
                                        _task.DataScreenSetting[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value));
                                        _task.DataRD[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value));
                                        _task.DataTemporary[txtIndex] = (short)(combocell.Items.IndexOf(combocell.Value));
                                    }

                                    //--------------------------------
                                    // Parameter changed
                                    //--------------------------------
                                    if (nCh == 0)
                                    { _task.ParaCheck(nCh); }
                                    else
                                    { _task.ParaCheck((ushort)(nCh - 1)); }
                                    // After ParaCheck on the new value, GetDataOffline runs for
                                    // this command's list type and channel. DataRD is then
                                    // reloaded from DataTemporary and the parameters are checked
                                    // again.
                                    _task.GetDataOffline(_task.GetEListType(nCom), nCh, 0);
                                    _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                    if (nCh == 0)
                                    { _task.ParaCheck(nCh); }
                                    else
                                    { _task.ParaCheck((ushort)(nCh - 1)); }
                                }
                                // Requests a refresh of the secondary display. It is reached by
                                // both the online and offline paths, but not by any rejection that
                                // returned early.
                                _task.SubDispUpdateReq = true;

                            }
                            catch (Exception err)
                            {
                                // Inner failures are reported to the user. GetCurrentMethod().Name
                                // gives the handler's own name as the dialog title.
                                String errMessage = err.Message;
                                MessageBox.Show(errMessage, MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }
                }
                //-------------------------------------------------

                return;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 【dataGridView1_CurrentCellDirtyStateChanged】
        /// <summary>
        /// Occurs クリックDataGridViewComboBoxCell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A null CurrentCell makes the property access below throw; the empty catch swallows
            // that.
            try
            {
                DataGridView dgv = (DataGridView)sender;
                // current cell check
                int iGridRow = dgv.CurrentCell.RowIndex;
                // Column 0 is excluded here, as it is in CellValueChanged.
                int iGridColumn = dgv.CurrentCell.ColumnIndex;
                //---Changed when combo box selection to clear message ---
                if ((dgv.IsCurrentCellDirty || comboChoiceDirty) && iGridRow >= 0 && iGridColumn > 0)
                {
                    if (dataGridView1[iGridColumn, iGridRow].GetType() == typeof(DataGridViewComboBoxCell))
                    {
                        // Committing right away makes CellValueChanged fire as soon as an item is
                        // picked from the list, rather than only when the cell loses focus.
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                }
                //-------------------------------------------------
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion

        #region ♦♦♦ Method(Menu Bar) ♦♦♦
        #region 【uploadUToolStripMenuItem_Click】
        /// <summary>
        /// Occurs クリックu(Upload)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uploadUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The connection check returns a TaskMgr.CheckPRS value as an int. Only _OK lets the
            // upload go ahead; every other result returns before regular reading is stopped.
            switch (_task.Sendcomm.ConnectChk_WhenOfflining((int)(999)))
            {
                // An error result aborts with msg043.
                case (int)TaskMgr.CheckPRS._ERR:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    return;
                // A _Data result shows msg160 and closes the port if it is open. Resetting
                // ComPortOpen stops a second close through this flag.
                case (int)TaskMgr.CheckPRS._Data:
                    MessageBox.Show(Properties.Resources.msg160, Properties.Resources.msg000, MessageBoxButtons.OK);
                    if (_task.QTCCom != null && _task.ComPortOpen == true)
                    {
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                    }
                    return;
                case (int)TaskMgr.CheckPRS._OK:
                    // A differing QTCType_CheckFlg means the local type must be switched before
                    // the upload. The switch also resets every data set to its defaults, which
                    // discards screen edits.
                    if (_task.QTCType_CheckFlg != _task.QTCType)
                    {
                        // Edited or copied data that has not been marked saved triggers a Yes/No
                        // question. Answering No cancels the upload and leaves the type and data
                        // untouched.
                        if (_task.RDFStat == ERDFs._ScreenSettingValue || _task.RDFStat == ERDFs._CopyData)
                        {
                            if (!_task.CheckIfNeedSaveDataToFile)
                            {
                                string caption = Properties.Resources.msg176;
                                string title = Properties.Resources.msg000;
                                DialogResult result = MessageBox.Show(caption, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.No)
                                {
                                    _task.CheckIfNeedSaveDataToFile = false;
                                    return;
                                }
                                else
                                {
                                    // Yes adopts the checked type and resets all data. The flag is
                                    // set true so that this prompt is not repeated.
                                    _task.QTCType = _task.QTCType_CheckFlg;
                                    _task.ResetALLDataToDefault();

                                    //change the value after upload
                                    _task.CheckIfNeedSaveDataToFile = true;
                                }
                            }
                            else
                            {
                                // Data already marked saved is replaced without asking.
                                _task.QTCType = _task.QTCType_CheckFlg;
                                _task.ResetALLDataToDefault();

                                //change the value after upload
                                _task.CheckIfNeedSaveDataToFile = true;
                            }
                        }
                        else
                        {
                            // Other sources, such as file, default or device data, are replaced
                            // without asking.
                            _task.QTCType = _task.QTCType_CheckFlg;
                            _task.ResetALLDataToDefault();

                            //change the value after upload
                            _task.CheckIfNeedSaveDataToFile = true;
                        }
                    }
                    else
                    {
                        // With the same type, QTC2 and QTC4 also compare the firmware version.
                        // Here the prompt only sets the save flag, and the upload continues
                        // whichever button is pressed.
                        if (_task.QTCType == QTC1Device._QTC2 || _task.QTCType == QTC1Device._QTC4)
                        {
                            if (_task.QTC42Ver_CheckFlg != _task.QTC42Ver)
                            {
                                if (_task.RDFStat == ERDFs._ScreenSettingValue || _task.RDFStat == ERDFs._CopyData)
                                {
                                    if (!_task.CheckIfNeedSaveDataToFile)
                                    {
                                        string caption = Properties.Resources.msg176;
                                        string title = Properties.Resources.msg000;
                                        DialogResult result = MessageBox.Show(caption, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (result == DialogResult.No)
                                        {
                                            _task.CheckIfNeedSaveDataToFile = false;
                                        }
                                        else
                                        {
                                            //change the value after upload
                                            _task.CheckIfNeedSaveDataToFile = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only the _OK case reaches the code after the switch.
                    break;
                // Any result not listed is treated like _ERR.
                default:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    return;
            }

            //Update Off access
            _task.ThreadRegularReadingEnd();

            // Reached only after an _OK check, with regular reading already ended.
            _trsDlg.upload(true, true);

        }
        #endregion

        #region 【downloadDToolStripMenuItem_Click】
        /// <summary>
        /// Occurs クリックD(Download)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downloadDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same connection check and the same handling of _ERR and _Data as the upload command.
            switch (_task.Sendcomm.ConnectChk_WhenOfflining((int)(999)))
            {
                case (int)TaskMgr.CheckPRS._ERR:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    return;
                case (int)TaskMgr.CheckPRS._Data:
                    MessageBox.Show(Properties.Resources.msg160, Properties.Resources.msg000, MessageBoxButtons.OK);
                    if (_task.QTCCom != null && _task.ComPortOpen == true)
                    {
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                    }
                    return;
                case (int)TaskMgr.CheckPRS._OK:
                    // Unlike upload, a type mismatch always blocks the download with msg175, and
                    // no version comparison is made.
                    if (_task.QTCType_CheckFlg != _task.QTCType)
                    {
                        string caption = Properties.Resources.msg175;
                        string title = Properties.Resources.msg000;
                        MessageBox.Show(caption, title, MessageBoxButtons.OK);
                        return;
                    }
                    // Falls through to stop regular reading and start the download.
                    break;
                default:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    return;
            }

            //Update Off access
            _task.ThreadRegularReadingEnd();

            // Reached only after an _OK check with matching types.
            _trsDlg.download(true);
        }
        #endregion
        #endregion

        #region ♦♦♦ Method(Other) ♦♦♦
        /// <summary>
        /// Get control scaling
        /// </summary>
        private void SaveSizes()
        {
            //フォームの初期サイズ格納
            _frmWidth = this.Width;
            // The initial form size is the baseline against which the saved control positions
            // apply.
            _frmHeight = this.Height;

            //フォームのコントロール格納グループ
            _frmF0 = new List<ControlPositionType>();
            // One list per nesting depth, from top-level controls (_frmF0) down to depth 7
            // (_frmF7). The lists are recreated, so each call replaces the earlier snapshot.
            _frmF1 = new List<ControlPositionType>();
            _frmF2 = new List<ControlPositionType>();
            _frmF3 = new List<ControlPositionType>();
            _frmF4 = new List<ControlPositionType>();
            _frmF5 = new List<ControlPositionType>();
            _frmF6 = new List<ControlPositionType>();
            _frmF7 = new List<ControlPositionType>();
            //'「fscMain」コントロールの格納
            foreach (Control frmF0ctrl in this.Controls)
            {
                // Every control at a level is recorded, UserControls included, but the children of
                // a UserControl are never visited. Each list is flat, so entries from different
                // parents follow one another in traversal order, and only the Name and that order
                // tie an entry to its control.
                _frmF0.Add(CreateControlPos(frmF0ctrl));
                // UserControlはリサイズを行わない
                if ((frmF0ctrl as System.Windows.Forms.UserControl) == null)
                { 
                    // UserControlはリサイズを行わない
                    if (frmF0ctrl.HasChildren == true)
                    {
                        //'「splitterPanel1」コントロールの格納
                        foreach (Control frmF1ctrl in frmF0ctrl.Controls)
                        {
                            // Depth 1: children of each top-level container.
                            _frmF1.Add(CreateControlPos(frmF1ctrl));
                            // UserControlはリサイズを行わない
                            if ((frmF1ctrl as System.Windows.Forms.UserControl) == null)
                            {
                                if (frmF1ctrl.HasChildren == true)
                                {
                                    //'「panel1」コントロールの格納
                                    foreach (Control frmF2ctrl in frmF1ctrl.Controls)
                                    {
                                        // Depth 2.
                                        _frmF2.Add(CreateControlPos(frmF2ctrl));
                                        // UserControlはリサイズを行わない
                                        if ((frmF2ctrl as System.Windows.Forms.UserControl) == null)
                                        {
                                            if (frmF2ctrl.HasChildren == true)
                                            {
                                                //'「listBox1」コントロールの格納
                                                foreach (Control frmF3ctrl in frmF2ctrl.Controls)
                                                {
                                                    // Depth 3.
                                                    _frmF3.Add(CreateControlPos(frmF3ctrl));
                                                    // UserControlはリサイズを行わない
                                                    if ((frmF3ctrl as System.Windows.Forms.UserControl) == null)
                                                    {
                                                        if (frmF3ctrl.HasChildren == true)
                                                        {
                                                            //'「panel2」コントロールの格納
                                                            foreach (Control frmF4ctrl in frmF3ctrl.Controls)
                                                            {
                                                                // Depth 4.
                                                                _frmF4.Add(CreateControlPos(frmF4ctrl));
                                                                // UserControlはリサイズを行わない
                                                                if ((frmF4ctrl as System.Windows.Forms.UserControl) == null)
                                                                {
                                                                    if (frmF4ctrl.HasChildren == true)
                                                                    {
                                                                        //'「dataGridView1」コントロールの格納
                                                                        foreach (Control frmF5ctrl in frmF4ctrl.Controls)
                                                                        {
                                                                            // Depth 5.
                                                                            _frmF5.Add(CreateControlPos(frmF5ctrl));
                                                                            // UserControlはリサイズを行わない
                                                                            if ((frmF5ctrl as System.Windows.Forms.UserControl) == null)
                                                                            {
                                                                                if (frmF5ctrl.HasChildren == true)
                                                                                {
                                                                                    //'「CSTBLNK_5」コントロールの格納
                                                                                    foreach (Control frmF6ctrl in frmF5ctrl.Controls)
                                                                                    {
                                                                                        // Depth 6.
                                                                                        _frmF6.Add(CreateControlPos(frmF6ctrl));
                                                                                        // UserControlはリサイズを行わない
                                                                                        if ((frmF6ctrl as System.Windows.Forms.UserControl) == null)
                                                                                        {
                                                                                            if (frmF6ctrl.HasChildren == true)
                                                                                            {
                                                                                                foreach (Control frmF7ctrl in frmF6ctrl.Controls)
                                                                                                {
                                                                                                    // Depth 7 is the deepest level recorded. Its
                                                                                                    // controls are stored without the UserControl test,
                                                                                                    // and nothing below them is visited.
                                                                                                    _frmF7.Add(CreateControlPos(frmF7ctrl));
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

        /// <summary>
        /// Control scale change ・control size, place, property information setting
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static ControlPositionType CreateControlPos(Control ctrl)
        {
            // Captures bounds, font size, name and style, and the control name. A control without
            // its own font reports the font it inherits, so the stored font reflects what was in
            // effect at capture time.
            return new ControlPositionType
            {
                Left = ctrl.Left,
                Top = ctrl.Top,
                Width = ctrl.Width,
                Height = ctrl.Height,
                FontSize = ctrl.Font.Size,
                FontName = ctrl.Font.Name,
                FontStyle = ctrl.Font.Style,
                Name = ctrl.Name
            };
        }

        #endregion
    }
}
