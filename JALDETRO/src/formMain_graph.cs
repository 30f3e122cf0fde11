/*
 * Keeps the main form's connection controls and data grid in step with the shared `_task` object.
 * RefreshScreen advances the connection state one step per call. It turns the two transitional
 * states into `_Online` or `_Offline`, starts or stops the regular reading thread, and tracks
 * communication failures through `ComErrorNo`. ResetEnabledDatagridview clears the grid's
 * read-only mode when offline and calls SetDataGirdViewTextCellReadOnly, which sets editability
 * and grey colouring cell by cell, by device type, node, row and column. RefreshScreen_Data
 * consumes the redraw flags that RefreshScreen raises: it loads a chosen source into `DataRD`,
 * redraws, then restores `DataRD`, or else refreshes only what the current node needs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

using num = System.UInt16;
using num32 = System.UInt32;
using char2 = System.Char;
using flag = System.Boolean;
using byte8 = System.Byte;
using unit16 = System.UInt16;
using date = System.DateTime;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Handles one step of the state in `_task.OnlineStat` per call. A transitional state is
        /// replaced by its settled state within the call, so the `_Online` or `_Offline` branch
        /// only runs on a later call. `lblReadStatusShow` runs after every branch, including
        /// unknown states.
        /// </summary>
        public void RefreshScreen(){
        int cientno = _task.OCK.ConnectNo;
        // Builds the key for the `DataEmpty` entry that the `_Online` branch uses to decide
        // whether the last read failed. No other branch reads it.
        string strKey = Common.GetDicKey(100, 1);
        switch(_task.OnlineStat){
            // Settled offline: the graph flag is cleared, any error display left from an online
            // failure streak is removed, and the communication settings are unlocked for editing.
            case OnlineStatus._Offline:
                // The flag is written only when it differs, so repeated offline calls leave it
                // untouched.
                if(_task._graphSystemInfor.Online==true){
                    _task._graphSystemInfor.Online = false;
                }
                StatusShow();
                // The error label can only have been shown by the `_Online` branch. Hiding it here
                // and enabling the grid lets the user work offline again.
                if(this.lblErrDisp.Visible == true){
                     this.lblErrDisp.Visible = false;
                     this.dataGridView1.Enabled = true;
                }
                // `cmbCommPort.Enabled` stands in for the whole group of seven controls, because
                // the `_Online` branch disables them together. A disabled port combo therefore
                // means the group is still locked and must be re-enabled as a set. The check runs
                // only while the panel is visible.
                if(this.pnlCommCondition.Visible == true && !this.cmbCommPort.Enabled){
                     this.cmbCommDatabitParity.Enabled = true;
                     this.cmbCommNo.Enabled = true;
                     this.cmbCommPort.Enabled = true;
                     this.ckbAllPort.Enabled = true;
                     this.cmbCommSpeed.Enabled = true;
                     this.cmbCommStopbit.Enabled = true;
                     this.ckbStartOnline.Enabled = true;
                }
                // When the device type is not `_QTCR` and the version is still unknown, the
                // version falls back to `_QTC42_FromV200`. If the visible node is one of the four
                // below, the two request flags make the next RefreshScreen_Data reload and rebuild
                // the grid. Setting the version first means the block runs once, until something
                // resets the version to unknown.
                if((_task.QTCType != QTC1Device._QTCR) && (_task.QTC42Ver == QTC1DeviceVer._QTC42_Unknown)){
                    _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                    // Other nodes get no redraw request here. They pick up the new version the
                    // next time they are drawn.
                    switch (_task.SelectedNodeNo){
                        case (short)NodeName._Input:
                        case (short)NodeName._Output:
                        case (short)NodeName._DetailSet:
                        case (short)NodeName._ProductAbout:
                            _task.SubDispUpdateReq = true;
                            _task.DispUpdateReq_CH2or4_TorD = true;
                            break;
                    }
                }
                break;
            // Settled online: each call checks whether the last read produced data and the port is
            // open. It counts failures or clears the error display and locks the communication
            // settings.
            case OnlineStatus._Online:
                // A call counts as a failure when the read-data entry for `strKey` is marked empty
                // or the port is closed. Either one is enough.
                if((_task.DataEmpty[strKey]==true) || (_task.ComPortOpen==false)){
                    // `ComErrorNo` counts failing calls while the label is hidden. On the fifth it
                    // shows the label, resets to 0 and leaves the grid enabled but read-only.
                    // Example: four failures leave the count at 4 with no label. A success in
                    // between resets it to 0, so five failures must come in a row.
                    if(this.lblErrDisp.Visible == false){
                        ComErrorNo++;
                        if(ComErrorNo == 5){
                            this.lblErrDisp.Visible = true;
                            ComErrorNo = 0;
                            this.dataGridView1.Enabled = true;
                            this.dataGridView1.ReadOnly = true;
                        }
                    }else{
                        // While the label is up, every failing call makes sure the grid is still
                        // read-only, in case another path made it editable.
                        if(this.dataGridView1.ReadOnly == false){
                            this.dataGridView1.ReadOnly = true;
                        }
                    }
                    // Without a completed read, `DataRD` is reset from the defaults over every RD
                    // item and the status is redrawn. After a read has completed, only the grid
                    // for the selected node is updated through the error-specific routine.
                    if(_task.ReadStat==false){
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD,0));
                        StatusShow();
                    }else{
                        Datagridview1_UpdateData_ComError(_task.SelectedNodeNo);
                    }
                }else{
                    // Recovery after an error streak: the label is removed and
                    // ResetEnabledDatagridview restores grid state for the selected node. That
                    // call clears `ReadOnly` only when offline, so online the grid stays read-only
                    // as set at the fifth failure.
                    if(lblErrDisp.Visible == true){
                        lblErrDisp.Visible = false;
                        dataGridView1.Enabled = true;
                        this.ResetEnabledDatagridview(_task.SelectedNodeNo);
                    }
                    // Mirror of the offline branch: all seven communication controls are disabled
                    // together while online, with `cmbCommPort` as the marker. This is done once
                    // while the panel is visible.
                    if(this.pnlCommCondition.Visible == true && this.cmbCommPort.Enabled){
                         this.cmbCommDatabitParity.Enabled = false;
                         this.cmbCommNo.Enabled = false;
                         this.cmbCommPort.Enabled = false;
                         this.ckbAllPort.Enabled = false;
                         this.cmbCommSpeed.Enabled = false;
                         this.cmbCommStopbit.Enabled = false;
                        this.ckbStartOnline.Enabled = false;
                    }
                    // Resetting on every good call keeps the five-failure threshold limited to
                    // consecutive failures.
                    ComErrorNo = 0;
                    StatusShow();
                }
                break;
            // Offline-to-online transition, handled in a single call: the reading thread is
            // started, the USB notice is checked, and the state becomes `_Online` before the call
            // returns.
            case OnlineStatus._OfflineToOnlineDuring:
                // `StartRegularThreadFlg` makes sure the thread is started only once per session.
                // The online-to-offline branch clears it, so the next connection starts the thread
                // again.
                if(StartRegularThreadFlg == false){
                    _task.ThreadRegularReadingStart();
                    StartRegularThreadFlg = true;
                }

                // The notice needs three things: the status has been read, it has not been shown
                // yet, and bit 0x4000 of the first `Mon1_StateFlag` word is set. Both flags are
                // then set, so the message does not repeat. The check runs only during this
                // transitional call.
                if (_task.USBModeConfirmedFlg == false) {
                    if (_task.StatusReadedFlg == true && _task.USBModeDisplayedFlg == false) {
                        if (_task.Mon1_StateFlag[0].BitONCheck(0x4000) == true) {
                            _task.USBModeDisplayedFlg = true;
                            // `MessageBox.Show` is modal, so the state change below waits until
                            // the user presses OK.
                            MessageBox.Show(JALDETRO.Properties.Resources.msgUSB, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
                            _task.USBModeConfirmedFlg = true;
                        }
                    }
                }
                // Cleared before entering `_Online`, so it starts false for the new session.
                _task.ComboxUpdateDataFlg = false;
                _task.OnlineStat = OnlineStatus._Online;
                // The graph flag is set only when it was false, matching the clear in the offline
                // branches.
                if(_task._graphSystemInfor.Online==false){
                    _task._graphSystemInfor.Online = true;
                }
                break;
            // Online-to-offline transition: the thread flag is cleared before the reading thread
            // is stopped, and the state settles to `_Offline` in the same call. Version and spec
            // handling, the graph flag and the monitor words are then reset.
            case OnlineStatus._OnlinetoOfflineDuring:
                StartRegularThreadFlg = false;
                _task.ThreadRegularReadingEnd();
                _task.OnlineStat = OnlineStatus._Offline;
                // Same fallback as in the `_Offline` branch, so a device whose version was never
                // read still ends up with a known version and a redraw when the connection drops.
                if((_task.QTCType != QTC1Device._QTCR) && (_task.QTC42Ver == QTC1DeviceVer._QTC42_Unknown)){
                    _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                    switch (_task.SelectedNodeNo){
                        case (short)NodeName._Input:
                        case (short)NodeName._Output:
                        case (short)NodeName._DetailSet:
                        case (short)NodeName._ProductAbout:
                            _task.SubDispUpdateReq = true;
                            _task.DispUpdateReq_CH2or4_TorD = true;
                            break;
                    }
                }
                // `QTC1SpecFlg` is cleared here, so the `_Unten` redraw request is raised only
                // once per session that set it.
                if(_task.QTC1SpecFlg){
                    _task.QTC1SpecFlg = false;
                    switch (_task.SelectedNodeNo){
                        case (short)NodeName._Unten:
                            _task.SubDispUpdateReq = true;
                            _task.DispUpdateReq_CH2or4_TorD = true;
                            break;
                    }
                    //QTC4でOfflneにしたときにOnline中に表示したままだったら表示が間違えてるので
                    //QTC4のデータは使用していないので全作図して見た目をｑｔｃ１にする(他の表示が戻る前に操作すれば
                    //画面にQTC4の数値が残る為)
                }
                // The flag is written only when it is still set.
                if(_task._graphSystemInfor.Online==true){
                    _task._graphSystemInfor.Online = false;
                }
                // Zeroes the four state words of both monitor arrays. This stops status bits from
                // the last session, such as the one tested in the transition branch, from being
                // read as current before new data arrives.
                for(int i = 0; i< 4;i++){
                   _task.Mon1_StateFlag[i].IntData = 0;
                   _task.Mon2_StateFlag[i].IntData = 0;
                }
                break;
            default:
                break;
        }
            // Runs after every branch, so the read status label follows each state change in the
            // same call.
            lblReadStatusShow();
        }
        /// <summary>
        /// Sets per-cell `ReadOnly` and colours on `dataGridView1` for the node given by `Nodenum`.
        /// It walks the number of rows in `GroupNodekmkNo[Nodenum]`, with columns 1 to 4 as the
        /// four channels. Column 0 is always read-only. The `_QAM` and `_QHM` paths reset every
        /// cell to read-only first and open only allowed cells. The default path writes `ReadOnly`
        /// only where its rules say, so some cells keep their earlier state. `Nodenum` is compared
        /// with `NodeName` values, so callers must pass matching numbers.
        /// </summary>
        public void SetDataGirdViewTextCellReadOnly(short Nodenum)
        {
            DataGridViewCell chiled;
            int i, j;
            flag Dflg;
            switch (_task.QTCType)
            {
                // In the `_QAM` path, each channel cell starts read-only with its column's default
                // colours. The node rules below then grey cells out or make them editable.
                case QTC1Device._QAM:
                    for (i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                    {
                        chiled = this.dataGridView1[0, i];
                        chiled.ReadOnly = true;
                        for (j = 1; j <= 4; j++)
                        {
                            //表は始めは全部入力不可にしておいて使用可能なところだけ入力可
                            chiled = this.dataGridView1[j, i];
                            chiled.ReadOnly = true;
                            chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                            chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                            switch (Nodenum)
                            {
                                // Input and Output rows stay read-only with default colours for
                                // every channel.
                                case (short)NodeName._Input:
                                    break;
                                case (short)NodeName._Output:
                                    break;
                                // `_QAM` Monitor: rows 0, 2, 3 and 4 stay read-only. Row 1 is
                                // greyed under a single-voltage heater and read-only either way.
                                // Row 5 is greyed and read-only under single voltage, and editable
                                // otherwise. Every row above 5 is editable.
                                case (short)NodeName._Monitor:
                                    if (i == 1)
                                    {
                                        if (_task.HeaterTypeFlag == (int)EHeaterType._SingleValtage)
                                        {//加熱切換なし
                                            chiled.Style.BackColor = Color.LightGray;
                                            chiled.Style.ForeColor = Color.DarkGray;
                                            chiled.ReadOnly = true;
                                        }
                                        else
                                        {//加熱切換あり
                                            chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                            chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                            chiled.ReadOnly = true;
                                        }
                                    }
                                    if (i == 5)
                                    {
                                        if (_task.HeaterTypeFlag == (int)EHeaterType._SingleValtage)
                                        {//加熱切換なし
                                            chiled.Style.BackColor = Color.LightGray;
                                            chiled.Style.ForeColor = Color.DarkGray;
                                            chiled.ReadOnly = true;
                                        }
                                        else
                                        {//加熱切換あり
                                            chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                            chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                            chiled.ReadOnly = false;
                                        }
                                    }
                                    // Rows past 5 are editable whatever the heater type, and keep
                                    // the default colours set above.
                                    if (i > 5) { chiled.ReadOnly = false; }
                                    break;
                                // This case compares `HeaterTypeFlag` with the literal 1, unlike
                                // the other cases, which use `EHeaterType._SingleValtage`. When it
                                // equals 1, every cell is greyed and read-only.
                                case (short)NodeName._Unten:
                                    if (_task.HeaterTypeFlag == 1)
                                    {
                                        chiled.Style.BackColor = Color.LightGray;
                                        chiled.Style.ForeColor = Color.DarkGray;
                                        chiled.ReadOnly = true;
                                    }
                                    else
                                    {
                                        // `IsDCInput` is indexed by `j - 1`, so columns 1 to 4 map
                                        // to channels 0 to 3. Row 1 is editable only for channels
                                        // that are not DC input. Rows 2 to 4 are editable only for
                                        // DC channels, and other rows always are. Example:
                                        // `IsDCInput[0]` true greys row 1, column 1 and opens rows
                                        // 2 to 4 of that column.
                                        if (i == 1)
                                        {
                                            Dflg = !_task.OCK.UDS.IsDCInput[j - 1];
                                        }
                                        else if ((i == 2) || (i == 3) || (i == 4))
                                        {
                                            Dflg = _task.OCK.UDS.IsDCInput[j - 1];
                                        }
                                        else
                                        {
                                            Dflg = true;
                                        }
                                        if (Dflg == true)
                                        {
                                            chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                            chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                            chiled.ReadOnly = false;
                                        }
                                        else
                                        {
                                            chiled.Style.BackColor = Color.LightGray;
                                            chiled.Style.ForeColor = Color.DarkGray;
                                            chiled.ReadOnly = true;
                                        }
                                    }
                                    break;
                                // `_QAM` Control: a single-voltage heater greys every cell and
                                // keeps it read-only. Otherwise each cell becomes editable with
                                // default colours.
                                case (short)NodeName._Control:
                                    if (_task.HeaterTypeFlag == (int)EHeaterType._SingleValtage)
                                    {//加熱切換なし
                                        chiled.Style.BackColor = Color.LightGray;
                                        chiled.Style.ForeColor = Color.DarkGray;
                                        chiled.ReadOnly = true;
                                    }
                                    else
                                    {//加熱切換あり
                                        chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                        chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                        chiled.ReadOnly = false;
                                    }
                                    break;
                                // `_QAM` Alarm: only column 1 becomes editable. Columns 2 to 4
                                // keep default colours but stay read-only from the reset above.
                                case (short)NodeName._Alarm:
                                    chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                    chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                    if (j == 1)
                                    {
                                       chiled.ReadOnly = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    break;
                // The `_QHM` path uses the same reset-then-open scheme, but channel columns 3 and
                // 4 are treated as unused.
                case QTC1Device._QHM:
                    for (i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                    {
                        chiled = this.dataGridView1[0, i];
                        chiled.ReadOnly = true;
                        for (j = 1; j <= 4; j++)
                        {
                            //表は始めは全部入力不可にしておいて使用可能なところだけ入力可
                            chiled = this.dataGridView1[j, i];
                            chiled.ReadOnly = true;
                            // Greys every cell in columns 3 and 4 except Monitor row 0, column 3.
                            // Trace: `j=3`, Monitor, `i=0` gives `true && (false || false ||
                            // false)`, which is false, so that cell takes the else branch. `j=4`
                            // in the same row fails on `j != 3` and is greyed. Greyed cells stay
                            // read-only.
                            if ((j >= 3) && ((Nodenum != (short)NodeName._Monitor) || (i != 0) || (j != 3)))
                            {
                                chiled.Style.BackColor = Color.LightGray;
                                chiled.Style.ForeColor = Color.DarkGray;
                            }
                            else
                            {
                                chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                switch (Nodenum)
                                {
                                    case (short)NodeName._Input:
                                        break;
                                    case (short)NodeName._Output:
                                        break;
                                    case (short)NodeName._Monitor:
                                        // `_QHM` Monitor: row 1 gets only a colour change by
                                        // heater type and stays read-only. Rows above 3 become
                                        // editable. Row 0, column 3 shows default colours but
                                        // remains read-only, since `i > 3` is false.
                                        if (i == 1)
                                        {
                                            if (_task.HeaterTypeFlag == (int)EHeaterType._SingleValtage)
                                            {//加熱切換なし
                                                chiled.Style.BackColor = Color.LightGray;
                                                chiled.Style.ForeColor = Color.DarkGray;
                                            }
                                            else
                                            {//加熱切換あり
                                                chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                                chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                            }
                                        }
                                        if (i > 3)
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    // `_QHM` Unten: a single-voltage heater greys columns 1 and 2
                                    // and keeps them read-only. Otherwise they are editable with
                                    // default colours.
                                    case (short)NodeName._Unten:
                                        if (_task.HeaterTypeFlag == (int)EHeaterType._SingleValtage)
                                        {//加熱切換なし
                                            chiled.Style.BackColor = Color.LightGray;
                                            chiled.Style.ForeColor = Color.DarkGray;
                                            chiled.ReadOnly = true;
                                        }
                                        else
                                        {//加熱切換あり
                                            chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                            chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    case (short)NodeName._Control://制御動作
                                        chiled.ReadOnly = false;
                                        break;
                                    // `_QHM` Alarm: as in `_QAM`, only column 1 is editable.
                                    // Column 2 keeps default colours and stays read-only.
                                    case (short)NodeName._Alarm:
                                        chiled.Style.BackColor = chiled.OwningColumn.DefaultCellStyle.BackColor;
                                        chiled.Style.ForeColor = chiled.OwningColumn.DefaultCellStyle.ForeColor;
                                        if (j == 1)
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    break;
                // Default device path: unlike the two paths above, no cell is reset to read-only
                // and no colours are changed. Each branch sets `ReadOnly` only for the cells its
                // rule names, so a cell it skips keeps whatever state it already had.
                default:
                    for (i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                    {
                        chiled = this.dataGridView1[0, i];
                        chiled.ReadOnly = true;
                        for (j = 1; j <= 4; j++)
                        {
                            chiled = this.dataGridView1[j, i];
                            // Combo box cells and all other cells follow separate rules.
                            // `GetType()` matches the exact type, so a class derived from
                            // `DataGridViewComboBoxCell` would take the text-cell path.
                            if (chiled.GetType() != typeof(DataGridViewComboBoxCell))
                            {
                                switch (Nodenum)
                                {
                                    case (short)NodeName._Monitor:
                                        // Monitor: text cells in rows 9 and up are editable. Rows
                                        // 0 to 8 are read-only.
                                        if (i >= 9)
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = true;
                                        }
                                        break;
                                    case (short)NodeName._Unten:
                                    case (short)NodeName._Alarm:
                                        chiled.ReadOnly = false;
                                        break;
                                    case (short)NodeName._Control:
                                        // Control: rows 8 to 11 are editable only in the columns
                                        // equal to the `_heating` and `_cooling` values of
                                        // `EHeatingCooling`. Rows 14 and 15 are read-only, and
                                        // every other row is editable.
                                        if ((i == 8) || (i == 9) || (i == 10) || (i == 11))
                                        {
                                            if ((j == (int)EHeatingCooling._heating) ||
                                                (j == (int)EHeatingCooling._cooling))
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else { chiled.ReadOnly = true; }
                                        }
                                        else
                                        {
                                            if ((i == 14) || (i == 15))
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                            else
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                        }
                                        break;
                                    case (short)NodeName._Input:
                                        // Input: row 1 sets columns 2 and 4 read-only and does not
                                        // touch columns 1 and 3. Every other row is made editable.
                                        if (i == 1)
                                        {
                                            if ((j == 2) || (j == 4))
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    case (short)NodeName._Output:
                                        // Output: rows 3 and 4 open only the heating and cooling
                                        // columns. Other rows are fully editable.
                                        if ((i == 3) || (i == 4))
                                        {
                                            if ((j == (int)EHeatingCooling._heating) ||
                                                (j == (int)EHeatingCooling._cooling))
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else { chiled.ReadOnly = true; }
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    case (short)NodeName._BasicSet:
                                        // BasicSet combines two rules. Row 1 locks columns 2 and 4
                                        // and leaves 1 and 3 untouched. Rows 2 and 3 open only the
                                        // heating and cooling columns. All other rows are
                                        // editable.
                                        if (i == 1)
                                        {
                                            if ((j == 2) || (j == 4))
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                        }
                                        else if ((i == 2) || (i == 3))
                                        {
                                            if ((j == (int)EHeatingCooling._heating) ||
                                                (j == (int)EHeatingCooling._cooling))
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else { chiled.ReadOnly = true; }
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    case (short)NodeName._Kakuchou:
                                        // Kakuchou: rows 2, 7 and 8 are editable in every column.
                                        // Every other row is editable only in the heating column.
                                        if ((i == 2) || (i == 7) || (i == 8))
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        else
                                        {
                                            if (j == (int)EHeatingCooling._heating)
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                        }
                                        break;
                                    case (short)NodeName._Option:
                                        // Option: row 1 is editable only in the heating column.
                                        // Other rows are fully editable.
                                        if (i == 1)
                                        {
                                            if (j == (int)EHeatingCooling._heating)
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = false;
                                        }
                                        break;
                                    case (short)NodeName._DetailSet:
                                        // DetailSet: row 16 allows only the heating column. Rows 2
                                        // and 3 allow the heating and cooling columns. The rest
                                        // are editable.
                                        if (i == 16)
                                        {
                                            if (j == (int)EHeatingCooling._heating)
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                            else
                                            {
                                                chiled.ReadOnly = true;
                                            }
                                        }
                                        else
                                        {
                                            if ((i == 2) || (i == 3))
                                            {//メインサブ
                                                if ((j == (int)EHeatingCooling._heating) ||
                                                    (j == (int)EHeatingCooling._cooling))
                                                {
                                                    chiled.ReadOnly = false;
                                                }
                                                else { chiled.ReadOnly = true; }
                                            }
                                            else
                                            {
                                                chiled.ReadOnly = false;
                                            }
                                        }
                                        break;
                                    case (short)NodeName._ProductAbout:
                                        // ProductAbout text cells are editable only in rows 3 and
                                        // 4. All other rows are read-only.
                                        if ((i == 3) || (i == 4))
                                        {
                                            //アドレス､ポート
                                            chiled.ReadOnly = false;
                                        }
                                        else
                                        {
                                            chiled.ReadOnly = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Combo box cells: always read-only on Monitor. On ProductAbout,
                                // editable in rows 0 to 2 only. Editable on every other node.
                                if (Nodenum == (short)NodeName._Monitor)
                                {
                                    chiled.ReadOnly = true;
                                }
                                else if (Nodenum == (short)NodeName._ProductAbout)
                                {
                                    if (i <= 2)
                                    {
                                        chiled.ReadOnly = false;
                                    }
                                    else
                                    {
                                        chiled.ReadOnly = true;
                                    }
                                }
                                else
                                {
                                    chiled.ReadOnly = false;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores grid editability for one node after an error display or a return offline. Most
        /// nodes make sure the grid is enabled. When the state is `_Offline` and the grid is still
        /// read-only, it clears the grid's `ReadOnly` and reapplies the cell rules. Each case
        /// passes a literal index to SetDataGirdViewTextCellReadOnly. That index must equal the
        /// `NodeName` value the cell rules compare, or the cell rules fall to their default
        /// branches.
        /// </summary>
        public void ResetEnabledDatagridview(short Nodenum)
        {
            ResourceManager RM = JALDETRO.Properties.Resources.ResourceManager;
            switch (Nodenum)
            {
                case (short)NodeName._Monitor://全体監視
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    // The cell rules are reapplied only offline. Online, the `ReadOnly` set during
                    // a failure streak is kept.
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(0);
                    }
                    break;
                // Unlike the other cases, Unten does not force the grid enabled. Online, a
                // disabled grid stays disabled here.
                case (short)NodeName._Unten://運転
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(1);
                    }
                    break;
                case (short)NodeName._Control://制御動作
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(2);
                    }
                    break;
                case (short)NodeName._Alarm://警報
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(3);
                    }
                    break;
                case (short)NodeName._Input://入力サンプリング
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(4);
                    }
                    break;
                case (short)NodeName._Output://出力設定
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(5);
                    }
                    break;
                case (short)NodeName._BasicSet://冷却制御
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(6);
                    }
                    break;
                case (short)NodeName._Kakuchou:
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(7);
                    }
                    break;
                case (short)NodeName._Option://入力オプション
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(8);
                    }
                    break;
                case (short)NodeName._DetailSet:
                    if (dataGridView1.Enabled == false)
                    {
                        dataGridView1.Enabled = true;
                    }
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(9);
                    }
                    break;
                case (short)NodeName._ProductAbout:
                    // ProductAbout also makes the grid read-only while not offline. This happens
                    // only when the grid is already enabled, so a disabled grid is left disabled.
                    if ((_task.OnlineStat == OnlineStatus._Offline) && (dataGridView1.ReadOnly == true))
                    {
                        dataGridView1.Enabled = true;
                        dataGridView1.ReadOnly = false;
                        SetDataGirdViewTextCellReadOnly(11);
                    }
                    else if (_task.OnlineStat != OnlineStatus._Offline)
                    {
                        if (dataGridView1.Enabled)
                        {
                            dataGridView1.Enabled = true;
                            dataGridView1.ReadOnly = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Redraws the selected node's grid from task data. It has two paths. A pending
        /// `SubDispUpdateReq`, with the form enabled, forces a full reload from the source chosen
        /// by `RDFStat` and then restores `DataRD`. Otherwise only what the current node needs is
        /// refreshed, mostly on tab 0. Any exception is caught, and only the first one is reported.
        /// </summary>
        public void RefreshScreen_Data()
        {
            ushort CH;
            try
            {
                if (_task.SubDispUpdateReq == true && this.Enabled == true)
                {
                    // The request is cleared before the work starts. A request raised again while
                    // this runs stays set and is handled on the next call.
                    _task.SubDispUpdateReq = false;

                    //! データ
                    _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD, 0));

                    // Picks the source that is drawn: copied data, file data, screen settings or
                    // defaults. For `_QTCFile` or any other state, `DataRD` is drawn as it is.
                    switch (_task.RDFStat)
                    {
                        case ERDFs._CopyData:
                            _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._ReadFile:
                            _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._ScreenSettingValue:
                            _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._NoneFile:
                            _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        default:
                            break;
                    }
                    // The communication, event option and heater flags, and the per-channel output
                    // and input type arrays, are re-derived from fixed keys of the data just
                    // loaded. Channels 1 to 4 of the keys map to array indexes 0 to 3. The cell
                    // rules and checks below then follow the displayed data.
                    _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
                    _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
                    _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
                    for (int i = 1; i <= 4; i++)
                    {
                        _task.OutPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(135, i)];
                        _task.InPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(136, i)];
                    }
                    // `ParaCheck` runs for each of the four channels after the flags are set,
                    // since it may depend on them.
                    for (CH = 0; CH < 4; CH++)
                    {
                        _task.ParaCheck(CH);
                    }
                    // Raised on every full reload, even when the Monitor node is not selected.
                    _task.UpdateSetValueInMonitorGroupFlg = true;
                    // When the version or spec change raised this flag, the grid layout is rebuilt
                    // for the listed nodes before values are filled. BasicSet, Option and
                    // ErrorHistory are not in the list, so for them only the values are updated.
                    if (_task.DispUpdateReq_CH2or4_TorD == true)
                    {
                        _task.DispUpdateReq_CH2or4_TorD = false;
                        switch (_task.SelectedNodeNo)
                        {
                            case (short)NodeName._Monitor://全体監視
                            case (short)NodeName._Unten://運転
                            case (short)NodeName._Control://制御動作
                            case (short)NodeName._Alarm://警報
                            case (short)NodeName._Input://入力サンプリング
                            case (short)NodeName._Output://出力設定
                            case (short)NodeName._Kakuchou:
                            case (short)NodeName._DetailSet:
                            case (short)NodeName._ProductAbout:
                                Datagridview1_koushin(_task.SelectedNodeNo);
                                break;
                        }
                    }
                    // Fills the grid values, then runs the node-specific enable check. The check
                    // has to follow the fill, because it works on the cells just written.
                    this.Datagridview1_UpdateData(_task.SelectedNodeNo);
                    switch (_task.SelectedNodeNo)
                    {
                        case (short)NodeName._Monitor:
                            this.CheckCellEnableMonitor();
                            break;
                        case (short)NodeName._Unten:
                            this.CheckCellEnableUnten();
                            break;
                        case (short)NodeName._DetailSet:
                            this.CheckCellEnableCH24();
                            break;
                        case (short)NodeName._Input:
                            this.CheckCellEnableInputSample();
                            break;
                        case (short)NodeName._Option:
                            this.CheckCellEnableOptionKmk();
                            break;
                        case (short)NodeName._BasicSet:
                            this.CheckCellEnableCoolingMode();
                            break;
                        case (short)NodeName._Alarm:
                            this.CheckCellEnableAlarm(_task.SelectedNodeNo);
                            break;
                        case (short)NodeName._Output:
                            this.CheckCellEnableOutput();
                            break;
                        case (short)NodeName._Control:
                            this.CheckCellEnableControl();
                            break;
                        case (short)NodeName._Kakuchou:
                            this.CheckCellEnableKakuchou();
                            break;
                        case (short)NodeName._ProductAbout:
                            this.CheckCellEnableQTCProAbout();
                            break;
                        case (short)NodeName._ErrorHistory:
                            this.CheckCellEnableErrorHistory();
                            break;
                        default:
                            break;
                    }

                    // For Kakuchou on tab 0 with the module-number flag set, a second fill runs
                    // and the flag is cleared. The non-request path does the same when it handles
                    // this flag.
                    if (tabControl1.SelectedIndex == 0 && _task.SelectedNodeNo == (short)NodeName._Kakuchou && _task.UpdateSIFModuleNoFlg == true)
                    {
                        Datagridview1_UpdateData(_task.SelectedNodeNo);
                        _task.UpdateSIFModuleNoFlg = false;
                    }

                    // Host通信自動クリア許可タグ
                    string strKeyHostcombk = Common.GetDicKey(152, 0);
                    // Keeps the two Host menu items in sync with the stored value: 0 checks the Y
                    // item, 1 checks the N item. Any other value leaves both as they are. Each
                    // pair is written only when it is out of step.
                    if (_task.DataRD[strKeyHostcombk] == 0)
                    {
                        if (HostclearYToolStripMenuItem.Checked == false)
                        {
                            HostclearYToolStripMenuItem.Checked = true;
                            HostnoClearNToolStripMenuItem.Checked = false;
                        }
                    }
                    else if (_task.DataRD[strKeyHostcombk] == 1)
                    {
                        if (HostnoClearNToolStripMenuItem.Checked == false)
                        {
                            HostclearYToolStripMenuItem.Checked = false;
                            HostnoClearNToolStripMenuItem.Checked = true;
                        }
                    }

                    // USB通信自動クリア許可タグ
                    string strKeyUSBcombk = Common.GetDicKey(153, 0);
                    // Same two-way sync for the USB menu items, using the USB tag value: 0 checks
                    // the Y item, 1 checks the N item, and other values change nothing.
                    if (_task.DataRD[strKeyUSBcombk] == 0)
                    {
                        if (USBclearYToolStripMenuItem1.Checked == false)
                        {
                            USBclearYToolStripMenuItem1.Checked = true;
                            USBnoClearNToolStripMenuItem1.Checked = false;
                        }
                    }
                    else if (_task.DataRD[strKeyUSBcombk] == 1)
                    {
                        if (USBnoClearNToolStripMenuItem1.Checked == false)
                        {
                            USBclearYToolStripMenuItem1.Checked = false;
                            USBnoClearNToolStripMenuItem1.Checked = true;
                        }
                    }

                    // Puts back the `DataRD` saved at the start, except for `_QTCFile`, where the
                    // drawn data stays in `DataRD`. The flags are then derived again from the
                    // restored data. Example: with `_ReadFile`, the grid shows `DataRead`, but
                    // afterwards `HeaterTypeFlag` again reflects the pre-call `DataRD`.
                    if (_task.RDFStat != ERDFs._QTCFile)
                    {
                        _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                    }
                    _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
                    _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
                    _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
                    for (int i = 1; i <= 4; i++)
                    {
                        _task.OutPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(135, i)];
                        _task.InPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(136, i)];
                    }
                }
                else
                {
                    // Monitoring-type nodes: their values are refreshed on every call while tab 0
                    // is selected. Kakuchou is the exception and refreshes only when one of its
                    // two request flags is set.
                    if (_task.SelectedNodeNo == (short)NodeName._Monitor || _task.SelectedNodeNo == (short)NodeName._Unten || _task.SelectedNodeNo == (short)NodeName._Kakuchou || _task.SelectedNodeNo == (short)NodeName._ErrorHistory || _task.SelectedNodeNo == (short)NodeName._ProductAbout || _task.SelectedNodeNo == (short)NodeName._Kakuchou)
                    {
                        for (CH = 0; CH < 4; CH++)
                        {
                            _task.ParaCheck(CH);
                        }
                        // Refreshes are limited to tab 0. On other tabs, only the `ParaCheck`
                        // calls above run.
                        if (tabControl1.SelectedIndex == 0)
                        {
                            if (_task.SelectedNodeNo == (short)NodeName._Kakuchou)
                            {
                                // The module-number flag takes precedence. `UpdateDatagridViewReq`
                                // is looked at only on calls where that flag is clear.
                                if (_task.UpdateSIFModuleNoFlg == true)
                                {
                                    this.Datagridview1_UpdateData(_task.SelectedNodeNo);
                                    _task.UpdateSIFModuleNoFlg = false;
                                }
                                else
                                {
                                    if (_task.UpdateDatagridViewReq == true)
                                    {
                                        for (CH = 0; CH < 4; CH++)
                                        {
                                            _task.ParaCheck(CH);
                                        }
                                        if (tabControl1.SelectedIndex == 0)
                                        {
                                            _task.UpdateDatagridViewReq = false;
                                            this.Datagridview1_UpdateData(_task.SelectedNodeNo);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Monitor, Unten, ErrorHistory and ProductAbout are refilled on
                                // every call, with no request flag needed.
                                this.Datagridview1_UpdateData(_task.SelectedNodeNo);
                            }
                            switch (_task.SelectedNodeNo)
                            {
                                case (short)NodeName._Option:
                                case (short)NodeName._DetailSet://ACIなど使用停止画面での"異常"表記対応
                                    break;
                                case (short)NodeName._Monitor://全体監視
                                    this.CheckCellEnableMonitor();
                                    break;
                                case (short)NodeName._Unten://運転
                                    this.CheckCellEnableUnten();
                                    break;
                                case (short)NodeName._ProductAbout:
                                    this.CheckCellEnableQTCProAbout();
                                    break;
                                case (short)NodeName._Kakuchou:
                                    this.CheckCellEnableKakuchou();
                                    break;
                                case (short)NodeName._ErrorHistory:
                                    this.CheckCellEnableErrorHistory();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else if (_task.SelectedNodeNo == (short)NodeName._Input ||
                        _task.SelectedNodeNo == (short)NodeName._Option ||
                        _task.SelectedNodeNo == (short)NodeName._BasicSet ||
                        _task.SelectedNodeNo == (short)NodeName._Alarm ||
                        _task.SelectedNodeNo == (short)NodeName._Output ||
                        _task.SelectedNodeNo == (short)NodeName._Control ||
                        _task.SelectedNodeNo == (short)NodeName._DetailSet
                        )
                    {
                        // Settings nodes are refilled only on `UpdateDatagridViewReq`. The request
                        // is cleared only when tab 0 is selected, so on another tab it stays
                        // pending until the user returns. The enable check below still runs in
                        // either case.
                        if (_task.UpdateDatagridViewReq == true)
                        {
                            for (CH = 0; CH < 4; CH++)
                            {
                                _task.ParaCheck(CH);
                            }
                            if (tabControl1.SelectedIndex == 0)
                            {
                                _task.UpdateDatagridViewReq = false;
                                this.Datagridview1_UpdateData(_task.SelectedNodeNo);
                            }
                            switch (_task.SelectedNodeNo)
                            {
                                case (short)NodeName._DetailSet:
                                    this.CheckCellEnableCH24();
                                    break;
                                case (short)NodeName._Input://入力サンプリング
                                    for (CH = 0; CH < 4; CH++)
                                    {
                                        _task.ParaCheck(CH);
                                    }
                                    this.CheckCellEnableInputSample();
                                    break;
                                case (short)NodeName._Option://入力オプション
                                    this.CheckCellEnableOptionKmk();
                                    break;
                                case (short)NodeName._BasicSet://冷却制御
                                    this.CheckCellEnableCoolingMode();
                                    break;
                                case (short)NodeName._Alarm://警報
                                    this.CheckCellEnableAlarm(_task.SelectedNodeNo);
                                    break;
                                case (short)NodeName._Output://出力設定
                                    this.CheckCellEnableOutput();
                                    break;
                                case (short)NodeName._Control://制御動作
                                    this.CheckCellEnableControl();
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // With no pending request, only the enable check for the node runs,
                            // and only on tab 0. The grid values are left as they are.
                            if (tabControl1.SelectedIndex == 0)
                            {
                                switch (_task.SelectedNodeNo)
                                {
                                    case (short)NodeName._DetailSet:
                                        this.CheckCellEnableCH24();
                                        break;
                                    case (short)NodeName._Input://入力サンプリング
                                        for (CH = 0; CH < 4; CH++)
                                        {
                                            _task.ParaCheck(CH);
                                        }
                                        this.CheckCellEnableInputSample();
                                        break;
                                    case (short)NodeName._Option://入力オプション
                                        this.CheckCellEnableOptionKmk();
                                        break;
                                    case (short)NodeName._BasicSet://冷却制御
                                        this.CheckCellEnableCoolingMode();
                                        break;
                                    case (short)NodeName._Alarm://警報
                                        this.CheckCellEnableAlarm(_task.SelectedNodeNo);
                                        break;
                                    case (short)NodeName._Output://出力設定
                                        this.CheckCellEnableOutput();
                                        break;
                                    case (short)NodeName._Control://制御動作
                                        this.CheckCellEnableControl();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // `errorDisFlg` is set on the first exception and is not cleared in this method.
                // Later exceptions are therefore swallowed without a message, and each call still
                // returns normally. The caption is the name of the current method.
                string st = ex.Message;
                if (errorDisFlg == false)
                {
                    errorDisFlg = true;
                    MessageBox.Show(st, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
        }
    }
}
