/*
 * Builds the settings tree in one of three fixed layouts, and on node selection refreshes the grid
 * and the explanation text for that node's group. On selection, DataRDTypeUpdate backs up the
 * working dictionary DataRD into DataTemporary1 and reloads DataRD from the source named by
 * RDFStat. The grid refresh and the communication-error cell checks then read that data, and
 * ReturnToDataRD copies the backup back and rederives the flag fields. The two methods must run as
 * a pair in that order, because the restore copies whatever DataTemporary1 last held. The
 * explanation text is a resource looked up by a key built from the group number and the device
 * type.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using JALDETRO.Properties;

namespace JALDETRO
{
	/// <summary>
	/// JALDETRO.Formmain の概要の説明です。
	/// </summary>
	public partial class formMain:Form
	{
		/// <summary>
		/// Standard layout: six top-level group nodes drawn with image 0, holding 2, 2, 2, 4, 1 and
		/// 1 child nodes drawn with image 1. That makes twelve children, labelled group_00 through
		/// group_11 in order. Each child is reached by a hard-coded positional index right after
		/// its Add, so inserting or reordering a node means shifting every later index by hand.
		/// </summary>
		private void InitializeTreeView()
		{
			// Clearing first lets any builder be called again to swap layouts; the
			// BeginUpdate/EndUpdate pair suppresses repainting while the nodes are rebuilt.
			treeView1.Nodes.Clear();
			treeView1.BeginUpdate();
			treeView1.ImageList = imageList1;
			treeView1.Nodes.Add(Resources.formMain_groupMain_00);
			// Setting both ImageIndex and SelectedImageIndex keeps the icon the same when the node
			// is selected.
			treeView1.Nodes[0].ImageIndex = 0;
			treeView1.Nodes[0].SelectedImageIndex = 0;
			treeView1.Nodes[0].Nodes.Add(Resources.formMain_group_00);
			treeView1.Nodes[0].Nodes[0].ImageIndex = 1;
			treeView1.Nodes[0].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes[0].Nodes.Add(Resources.formMain_group_01);
            treeView1.Nodes[0].Nodes[1].ImageIndex = 1;
            treeView1.Nodes[0].Nodes[1].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_01);
            treeView1.Nodes[1].ImageIndex = 0;
            treeView1.Nodes[1].SelectedImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(Resources.formMain_group_02);
            treeView1.Nodes[1].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[1].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes[1].Nodes.Add(Resources.formMain_group_03);
            treeView1.Nodes[1].Nodes[1].ImageIndex = 1;
            treeView1.Nodes[1].Nodes[1].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_02);
            treeView1.Nodes[2].ImageIndex = 0;
            treeView1.Nodes[2].SelectedImageIndex = 0;
            treeView1.Nodes[2].Nodes.Add(Resources.formMain_group_04);
            treeView1.Nodes[2].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[2].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes[2].Nodes.Add(Resources.formMain_group_05);
            treeView1.Nodes[2].Nodes[1].ImageIndex = 1;
            treeView1.Nodes[2].Nodes[1].SelectedImageIndex = 1;
            // The fourth group is the only one in this layout with four children, at indices 0 to
            // 3.
            treeView1.Nodes.Add(Resources.formMain_groupMain_03);
            treeView1.Nodes[3].ImageIndex = 0;
            treeView1.Nodes[3].SelectedImageIndex = 0;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_06);
            treeView1.Nodes[3].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_07);
            treeView1.Nodes[3].Nodes[1].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[1].SelectedImageIndex = 1;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_08);
            treeView1.Nodes[3].Nodes[2].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[2].SelectedImageIndex = 1;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_09);
            treeView1.Nodes[3].Nodes[3].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[3].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_04);
            treeView1.Nodes[4].ImageIndex = 0;
            treeView1.Nodes[4].SelectedImageIndex = 0;
            treeView1.Nodes[4].Nodes.Add(Resources.formMain_group_10);
            treeView1.Nodes[4].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[4].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_05);
            treeView1.Nodes[5].ImageIndex = 0;
            treeView1.Nodes[5].SelectedImageIndex = 0;
            treeView1.Nodes[5].Nodes.Add(Resources.formMain_group_11);
            treeView1.Nodes[5].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[5].Nodes[0].SelectedImageIndex = 1;
			treeView1.EndUpdate();
		}
        /// <summary>
        /// QAMのツリービューの設定 20130904
        /// </summary>
        private void InitializeTreeView_QAM()
        {
            // QAM layout: five top-level nodes with 1, 1, 2, 1 and 1 children, giving six children
            // labelled group_QAM_00 to group_QAM_05 in order.
            treeView1.Nodes.Clear();
            treeView1.BeginUpdate();
            treeView1.ImageList = imageList1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QAM_00);
            treeView1.Nodes[0].ImageIndex = 0;
            treeView1.Nodes[0].SelectedImageIndex = 0;
            treeView1.Nodes[0].Nodes.Add(Resources.formMain_group_QAM_00);
            treeView1.Nodes[0].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[0].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QAM_01);
            treeView1.Nodes[1].ImageIndex = 0;
            treeView1.Nodes[1].SelectedImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(Resources.formMain_group_QAM_01);
            treeView1.Nodes[1].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[1].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QAM_02);
            treeView1.Nodes[2].ImageIndex = 0;
            treeView1.Nodes[2].SelectedImageIndex = 0;
            treeView1.Nodes[2].Nodes.Add(Resources.formMain_group_QAM_02);
            treeView1.Nodes[2].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[2].Nodes[0].SelectedImageIndex = 1;
            // The third QAM group is the only one with two children, so its second child sits at
            // index 1.
            treeView1.Nodes[2].Nodes.Add(Resources.formMain_group_QAM_03);
            treeView1.Nodes[2].Nodes[1].ImageIndex = 1;
            treeView1.Nodes[2].Nodes[1].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QAM_03);
            treeView1.Nodes[3].ImageIndex = 0;
            treeView1.Nodes[3].SelectedImageIndex = 0;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_QAM_04);
            treeView1.Nodes[3].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QAM_04);
            treeView1.Nodes[4].ImageIndex = 0;
            treeView1.Nodes[4].SelectedImageIndex = 0;
            treeView1.Nodes[4].Nodes.Add(Resources.formMain_group_QAM_05);
            treeView1.Nodes[4].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[4].Nodes[0].SelectedImageIndex = 1;
            treeView1.EndUpdate();
        }
        /// <summary>
        /// QHMのツリービューの設定 20130904
        /// </summary>
        private void InitializeTreeView_QHM()
        {
            // QHM layout: six top-level nodes, each with exactly one child, labelled group_QHM_00
            // to group_QHM_05, with the same image and repaint handling as the other layouts.
            treeView1.Nodes.Clear();
            treeView1.BeginUpdate();
            treeView1.ImageList = imageList1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_00);
            treeView1.Nodes[0].ImageIndex = 0;
            treeView1.Nodes[0].SelectedImageIndex = 0;
            treeView1.Nodes[0].Nodes.Add(Resources.formMain_group_QHM_00);
            treeView1.Nodes[0].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[0].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_01);
            treeView1.Nodes[1].ImageIndex = 0;
            treeView1.Nodes[1].SelectedImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(Resources.formMain_group_QHM_01);
            treeView1.Nodes[1].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[1].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_02);
            treeView1.Nodes[2].ImageIndex = 0;
            treeView1.Nodes[2].SelectedImageIndex = 0;
            treeView1.Nodes[2].Nodes.Add(Resources.formMain_group_QHM_02);
            treeView1.Nodes[2].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[2].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_03);
            treeView1.Nodes[3].ImageIndex = 0;
            treeView1.Nodes[3].SelectedImageIndex = 0;
            treeView1.Nodes[3].Nodes.Add(Resources.formMain_group_QHM_03);
            treeView1.Nodes[3].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[3].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_04);
            treeView1.Nodes[4].ImageIndex = 0;
            treeView1.Nodes[4].SelectedImageIndex = 0;
            treeView1.Nodes[4].Nodes.Add(Resources.formMain_group_QHM_04);
            treeView1.Nodes[4].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[4].Nodes[0].SelectedImageIndex = 1;
            treeView1.Nodes.Add(Resources.formMain_groupMain_QHM_05);
            treeView1.Nodes[5].ImageIndex = 0;
            treeView1.Nodes[5].SelectedImageIndex = 0;
            treeView1.Nodes[5].Nodes.Add(Resources.formMain_group_QHM_05);
            treeView1.Nodes[5].Nodes[0].ImageIndex = 1;
            treeView1.Nodes[5].Nodes[0].SelectedImageIndex = 1;
            treeView1.EndUpdate();
        }
		/// <summary>
		/// Treeviewの最初のアイテムを選択する 20130710
		/// </summary>
		public void Treeview1LoadProc()
		{
			//自動的に最初の設定画面を開く
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
			// Assigning SelectedNode above raises AfterSelect, which refreshes the grid for that
			// child; this line then pins the group number to 0 whether or not the child's text
			// matched a name. The selection needs one of the builders to have run first, since
			// indexing Nodes[0].Nodes[0] on an empty tree throws.
			_task.SelectedNodeNo = 0;
			//ツリービュー 領域にフォーカスを設定
			treeView1.Focus();
			treeView1.Select();
		}
		/// <summary>
		/// 設定モード メイン機能
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
            // num stays 0 when no entry of NodeNamesText equals the clicked text, so the
            // explanation falls back to group 00 keys while SelectedNodeNo keeps its previous
            // value.
            short num = 0;
            short i;
            string key;

            // Linear search over the first NodeNoMax names; the matching index becomes the group
            // number used by the grid and the explanation, and the break keeps only the first
            // match.
            for (i = 0; i < _task.NodeNoMax; i++)
            {
                if (e.Node.Text == NodeNamesText[i])
                {
                    _task.SelectedNodeNo = i;
                    num = i;
                    // DataRDTypeUpdate must run before the grid refresh so the grid reads DataRD
                    // loaded from the current source; ReturnToDataRD below undoes that swap.
                    DataRDTypeUpdate();
                    Datagridview1_koushin(i);

                    if (_task.OnlineStat == OnlineStatus._Online)
                    {
                        // While online, an empty entry for key (100, 1) or a closed port triggers
                        // the per-group cell re-enabling for the selected group.
                        key = Common.GetDicKey((ushort)(100), 1);
                        if ((_task.DataEmpty[key] == true) || (_task.ComPortOpen == false))
                        {
                            UpdateEnableDatagridviewcell_ChangeNode_ComError();
                        }
                    }

                    // Restores DataRD from the backup taken in DataRDTypeUpdate. Skipping it would
                    // leave DataRD holding the display source's values and the flags derived from
                    // them.
                    ReturnToDataRD();
                    break;
                }
            }

            // The resource key is "KmkExplain_Group", then the two-digit group number, then a
            // suffix. The checks run in priority order: the Spec text for group 1 when online with
            // QTC1SpecFlg set, then device type R, QAM or QHM, then group 4 by firmware version,
            // and otherwise the plain key. For example, num 3 on a QAM device gives
            // "KmkExplain_Group03_00_QAM".
            ResourceManager resMgr = Resources.ResourceManager;

            if (_task.SelectedNodeNo == 1 && _task.OnlineStat == OnlineStatus._Online && _task.QTC1SpecFlg)
            {
                // string.Format receives a fully concatenated key with no placeholders or
                // arguments, so it returns the key unchanged.
                richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + num.ToString("00") + "_00_Spec"));
            }
            // 温調機種メッセージ表示
            else if (_task.QTCType == QTC1Device._QTCR)
            {
                richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + num.ToString("00") + "_00_R"));
            }
            else if (_task.QTCType == QTC1Device._QAM)
            {
                richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + num.ToString("00") + "_00_QAM"));
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + num.ToString("00") + "_00_QHM"));
            }
            else if (_task.SelectedNodeNo == 4)//GroupNo=4
            {
                // This branch uses SelectedNodeNo rather than num. Before V200 the key is
                // "KmkExplain_Group04_00", otherwise "KmkExplain_Group04_00_FromV200". When no
                // name matched, SelectedNodeNo still holds the previous group, so this branch can
                // be taken while num is 0.
                if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                {
                    richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + 0.ToString("00")));
                }
                else
                {
                    richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + 0.ToString("00") + "_FromV200"));
                }
            }
            else//GroupNo !=4
            {
                // For example, group 7 on a device matching none of the types above reads
                // "KmkExplain_Group07_00".
                richTextBox1.Text = resMgr.GetString(string.Format("KmkExplain_Group" + num.ToString("00") + "_00"));
            }
		}
        /// <summary>
        /// 機種・バージョンによる設定不可能の項目の更新,編集可にする
        /// </summary>
        private void UpdateEnableDatagridviewcell_ChangeNode_ComError()
        {
            // Maps the group number to its cell-enable check. Numbers 0 to 11 each have one
            // handler, and any other value does nothing. The alarm check is the only handler that
            // receives the group number.
            switch (_task.SelectedNodeNo)
            {
                case 0:
                    CheckCellEnableMonitor();
                    break;
                case 1:
                    CheckCellEnableUnten();
                    break;
                case 9:
                    CheckCellEnableCH24();
                    break;
                case 4:
                    CheckCellEnableInputSample();
                    break;
                case 8:
                    CheckCellEnableOptionKmk();
                    break;
                case 6:
                    CheckCellEnableCoolingMode();
                    break;
                case 3:
                    CheckCellEnableAlarm(_task.SelectedNodeNo);
                    break;
                case 5:
                    CheckCellEnableOutput();
                    break;
                case 2:
                    CheckCellEnableControl();
                    break;
                case 7:
                    CheckCellEnableKakuchou();
                    break;
                case 11:
                    CheckCellEnableQTCProAbout();
                    break;
                case 10:
                    CheckCellEnableErrorHistory();
                    break;
            }
        }
        /// <summary>
        /// どのノードをクリックするとしていても、その前まで表示データを更新する
        /// </summary>
        public void  DataRDTypeUpdate()
        {
            // In QTCFile state DataRD is left as is, and only the flags below are recomputed from
            // it.
            if (_task.RDFStat != ERDFs._QTCFile)
            {
                // Backs up every RD item from DataRD into DataTemporary1 (source first,
                // destination second) before DataRD is overwritten; ReturnToDataRD copies it back.
                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD));
                // Picks the source for DataRD from RDFStat: copied data, read file, screen setting
                // values or defaults. Any other state leaves DataRD unchanged after the backup.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                }
            }
            ///各フラグ変数への代入処理を行う

            //通信仕様変数に、通信仕様項目の値を格納
            _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
            //イベントオプション変数に、イベントオプション項目の値を格納
            _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
            //ヒータータイプ変数に、ヒータータイプ項目の値を格納
            _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
            // The flag fields mirror DataRD items: items 138, 141 and 140 at sub-index 0, and
            // items 135 and 136 at sub-indices 1 to 4. Those last two are stored into array slots
            // 0 to 3, so sub-index 1 lands in OutPutTypeFlag[0] and InPutTypeFlag[0].
            for (int i = 1; i <= 4; i++)
            {
                //出力タイプ変数に、出力タイプ項目の値を格納
                _task.OutPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(135, i)];
                //入力タイプ変数に、入力タイプ項目の値を格納
                _task.InPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(136, i)];
            }
            // ParaCheck runs once per index 0 to 3 after the flags are set, so it sees the freshly
            // loaded values; ReturnToDataRD does not repeat it.
            for (ushort n = 0; n < 4; n++)
            {
                _task.ParaCheck(n);
            }
        }
        /// <summary>
        /// 元のRDTypeの値に戻す
        /// </summary>
        public void ReturnToDataRD()
        {
            // Mirrors the backup condition in DataRDTypeUpdate: in QTCFile state nothing was
            // backed up, so DataRD is kept as is.
            if (_task.RDFStat != ERDFs._QTCFile)
            {
                //temporaryの値をRD値に代入
                _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD));
            }
            // The flags are rederived from the restored DataRD so they no longer reflect the
            // display source; ParaCheck is not rerun here.
            _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
            _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
            _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
            // Same index shift as in DataRDTypeUpdate: sub-indices 1 to 4 fill array slots 0 to 3.
            for (int i = 1; i <= 4; i++)
            {
                _task.OutPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(135, i)];
                _task.InPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(136, i)];
            }
        }
    }
}
