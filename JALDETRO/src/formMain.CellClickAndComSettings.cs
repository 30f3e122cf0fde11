/*
 * Handles three user actions on the main form: closing the communication auto-search dialog,
 * clicking a cell in the settings grid, and confirming the communication settings panel. A grid
 * click first shows an explanation text in richTextBox1, taken from the resource table by a key
 * built from the selected node number, the clicked row and the device type or version. If the cell
 * may be edited, the click is then passed on to _task.SettingProc, to
 * SettingProcHighLowUnit32Value or to the status flag dialog. Which of these runs depends on the
 * node, row, column, online state and device type. The dialog path and the settings path both
 * finish with the same reload sequence: ComXMLtoDevice, then Protocol_Update(false), then
 * LoadComSet with the OCK.Com values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic;

namespace JALDETRO
{
	public partial class formMain : System.Windows.Forms.Form
	{
		#region"ToolStripMenuItem"

		private void communicationConditionAutoSearchToolStripMenuItemToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			// The dialog receives the shared _task. It is disposed as soon as ShowDialog returns,
			// because a form shown modally is not disposed when it closes, and result keeps the
			// answer the branch below needs.
			ComautoSearchDispDlg = new formComAutoSearch(_task);
			System.Windows.Forms.DialogResult result;

			result = ComautoSearchDispDlg.ShowDialog(this);
			ComautoSearchDispDlg.Dispose();

			// On Cancel the communication values are reloaded and re-applied through the same
			// three calls btnComSetting_Click makes after saving. Any other result calls
			// ComDevicetoXML on the task instead.
			if (result == System.Windows.Forms.DialogResult.Cancel)
			{
				ComXMLtoDevice();

				_task.Protocol_Update(false);
				_task.LoadComSet(_task.OCK.Com.Protocol, _task.OCK.Com.Port, _task.OCK.Com.Speed, _task.OCK.Com.Parity, _task.OCK.Com.Databit, _task.OCK.Com.Stopbit, _task.OCK.Com.TimeOut, _task.OCK.Com.Sendwait);
			}
			else
			{
				_task.ComDevicetoXML();
			}
		}



		#endregion

		#region"dataGridView1_CellClick"
		/// <summary>
		/// Does two jobs on each click: it fills the explanation text, and it decides whether the
		/// clicked cell is routed to a setting handler. Any exception in either job is caught and
		/// ignored, so a missing resource key or dictionary key ends the handler silently.
		/// </summary>
		private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// セルの中身がクリックされるとCellValueChangedが発火するように設定されていないため、
			// セルの中身がクリックされたときにCommitEditを発行できるように設定する

		try
		{	
				

			// Header cells report -1 for the row or column index, so clicks on headers do nothing.
			if ((e.RowIndex >= 0 && e.ColumnIndex >= 0))
			{
				// RowIndex is the connection number from OCK, not the clicked row. It is always
				// passed as the first argument of SettingProc, and the clicked row goes in irow.
				Int32 RowIndex = _task.OCK.ConnectNo;
				Int32 irow = e.RowIndex;
				Int32 icol = e.ColumnIndex;

				// Named row numbers used only by the node 0 branch: row 3 and row 4 open the
				// status flag dialog, and rows from 9 up go to SettingProc.
				const int WB_SET = 3;
				const int HM_SET = 9;
				const int PM_SET = 4;

				// Indexed by dpno_set in the node 3 branch: rows 9, 11, 13 and 15 map to entries 0
				// to 3, and the chosen value becomes the first part of the DataRD key checked
				// there.
				ushort[] timaddress = { 17, 18, 19, 20 }; // QTC設定でタイマ部設定を判定する場所
				ushort dpno_set;

				var cell = dataGridView1[icol, irow];

				ResourceManager expl = global::JALDETRO.Properties.Resources.ResourceManager;

				//KmkExplain_Group ** ** ** ** RC
				//'**'は相対モード ' 00 ' は絶対モード0０はノードNo : ** 相対モード // 00 絶対モード//  00はノード : ************ [R] QTC-Rの文字
				int DevNoKey = 1;
				// Built once per click and used only for the offline DataEmpty check further down.
				string strKey = Common.GetDicKey((int)Common.ColorCheckwith.TAG目標値測定モード_0名前, DevNoKey);
				
				// The resource key is "KmkExplain_Group", then the two-digit node number, "_", the
				// two-digit row, and an optional suffix. The checks run in this order: the spec
				// flag case (node 1, offline, row 0), then _QTCR, _QAM and _QHM, and only then the
				// version-based rules. string.Format receives an already concatenated string with
				// no placeholders, so it returns that string unchanged.
				if ((_task.SelectedNodeNo == 1 && _task.OnlineStat == OnlineStatus._Offline) && (irow == 0) && _task.QTC1SpecFlg)
				{
					// Example: node 1, row 0 gives "KmkExplain_Group01_00_Spec".
					this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_Spec"));
				}
				else if (_task.QTCType == QTC1Device._QTCR)
				{
					this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_R"));
				}
				


	// *** プログラミング言語.txt  11-3-1a  取説のコンボボックス8ケタ/6ケタ判定(QAM) ***
				else if(_task.QTCType == QTC1Device._QAM )
				{
					this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QAM"));
				}
	// *** プログラミング言語.txt  11-3-1a  取説のコンボボックス8ケタ/6ケタ判定(QHM) ***
				else if(_task.QTCType == QTC1Device._QHM )
				{
					this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QHM"));
				}




				else
				{

					// The remaining device types pick their key by version. Before V200, only four
					// node/row pairs differ from the plain key. From V200 on, each node has its
					// own list of rows that take the _FromV200 suffix.
					QTC1DeviceVer WorkQTC42Ver;
					WorkQTC42Ver = _task.QTC42Ver;
					switch (WorkQTC42Ver)
					{
						case QTC1DeviceVer._QTC42_BeforeV200:
							{
								// The pairs are node 7 row 5, node 4 row 2, node 9 row 15 and node
								// 11 row 14, and they take _QTC2 only when the type is _QTC2. The
								// default branch below tests the same four pairs.
								if ((_task.SelectedNodeNo == 7 && irow == 5 && _task.QTCType == QTC1Device._QTC2) || (_task.SelectedNodeNo == 4 && irow == 2 && _task.QTCType == QTC1Device._QTC2) || (_task.SelectedNodeNo == 9 && irow == 15 && _task.QTCType == QTC1Device._QTC2)
                                    || (_task.SelectedNodeNo == 11 && irow == 14 && _task.QTCType == QTC1Device._QTC2))
								{
									this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QTC2"));
								}
								else
								{
									this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
								}
							}
							break;
						default:
							{
								// Nodes not listed in this switch use the plain key. The column
								// never affects the text, so every cell of a row shows the same
								// explanation.
								short GroupNo = _task.SelectedNodeNo;
								switch (GroupNo)
								{
									case 1:
										if (irow == 3)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_FromV200"));
										}
										//P-WHを除く
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 4:
										//要求温度
										if (irow == 0)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_FromV200"));
										}
										else if (irow == 2 && _task.QTCType == QTC1Device._QTC2)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QTC2"));
										}
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 9:
										//要求温度状態
										if (irow == 13)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_FromV200"));
										}
										else if (irow == 15 && _task.QTCType == QTC1Device._QTC2)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QTC2"));
										}
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 2:
										if (irow == 5 || irow == 8)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_FromV200"));
										}
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 11:
										// Node 11 row 11 takes the _R suffix even though the _QTCR
										// type was already handled above, so this key is used for
										// the other types as well.
										if (irow == 11)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_R"));
										}
										else if (irow == 14 && _task.QTCType == QTC1Device._QTC2)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QTC2"));
										}
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 3:
										// Example: node 3, row 10 gives
										// "KmkExplain_Group03_10_FromV200", while row 16 falls
										// back to "KmkExplain_Group03_16".
										if (irow >= 8 && irow <= 15)
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_FromV200"));
										}
										else
										{
											this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										}
										break;
									case 7:
										if (irow == 5 && _task.QTCType == QTC1Device._QTC2)
									{
										// QTC2の場合は、文章追加する
										this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00") + "_QTC2"));
									}
									else
									{
										this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
									}
									break;
									default:
										this.richTextBox1.Text = expl.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + irow.ToString("00")));
										break;
								}

							}
							break;
					}
				}

				// Column 0 still shows the explanation but is never routed to a setting. irow >= 0
				// always holds here because of the outer check.
				if( irow >= 0 && icol > 0 )
				{
				// Combo box cells skip the commit and setting logic and go to the else branch
				// further down. Every other cell type is committed first, so the handlers below
				// see the edited value.
				if (cell.GetType() != typeof(DataGridViewComboBoxCell))
				{
					this.dataGridView1.EndEdit(DataGridViewDataErrorContexts.Commit);

					if (_task.OnlineStat == OnlineStatus._Offline) //オフライン
					{
						// Offline, a click is ignored when DataEmpty is true for strKey or when
						// the port is closed. btnComSetting_Click sets ComPortOpen to false after
						// any change of settings, so clicks stop here until the port is open
						// again.
						if (_task.DataEmpty[strKey] == true)//要求
						{
							// EEPROM読み込みONLINE時:TURE
							return;
						}
											
						if (_task.ComPortOpen == false)
						{
							// 通信ポートクローズ中
							return;
						}
					}
					// QAM-140
					if (_task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM)
					{
						// For _QAM and _QHM, rows 2 and 3 of node 0 open the status flag dialog
						// offline and never reach SettingProc.
						if ((_task.OnlineStat == OnlineStatus._Offline) && (_task.SelectedNodeNo == 0))
						{
							if (irow == 2 || irow == 3)
							{
								// LoadProc runs before Show for a hidden dialog, and again before
								// BringToFront, so an already visible dialog is refreshed too. On
								// the first open it therefore runs twice.
								if (this._StatusFlgDlg.Visible == false)
								{
									this._StatusFlgDlg.LoadProc();
									this._StatusFlgDlg.Show();
								}

								if (this._StatusFlgDlg.WindowState == FormWindowState.Minimized)
								{
									this._StatusFlgDlg.WindowState = FormWindowState.Normal;
								}

								this._StatusFlgDlg.LoadProc();
								this._StatusFlgDlg.BringToFront();
								return;
							}
						}
						// Read-only cells are checked here only for _QAM and _QHM. The other
						// device types rely on the per-node row and column rules below.
						if (cell.ReadOnly == true)
						{
							return;
						}

						_task.SettingProc(RowIndex, irow, icol, this);

					}
					else
					{
						// Each node decides which rows and columns reach SettingProc. Most nodes
						// first stop the _QTCR type at column 3 and above.
						switch (_task.SelectedNodeNo)
						{
							// Clicks on node 10 are never routed anywhere.
							case 10: //警報接点 NoNE

								break;

							case 0:	//TAG情報

								// 要求盤ステータス2 PM-BC12
								if (irow >= HM_SET)
								{
									if (_task.QTCType == QTC1Device._QTCR)
									{
										// R
										if (icol >= 3)
										{
											return;
										}
									}
					
									_task.SettingProc(RowIndex, irow, icol, this);

								}
								else if (irow == WB_SET || irow == PM_SET)
								{
									//ＴＡＧ情報、目標値測定モード、名前
									if (_task.QTCType == QTC1Device._QTCR && icol >= 3)
									{
										// For _QTCR at column 3 or above, only row 3 opens the
										// dialog and row 4 ends the handler. In other cases the
										// dialog opens only when offline.
										if (irow != WB_SET)
										{
											return;
										}

										if (this._StatusFlgDlg.Visible == false)
										{
											this._StatusFlgDlg.LoadProc();
											this._StatusFlgDlg.Show();
										}

										if (this._StatusFlgDlg.WindowState == FormWindowState.Minimized)
										{
											this._StatusFlgDlg.WindowState = FormWindowState.Normal;
										}

										this._StatusFlgDlg.LoadProc();
										this._StatusFlgDlg.BringToFront();
									}
									else if (_task.OnlineStat == OnlineStatus._Offline)
									{
										// Offline, when the type is not its zero value, columns
										// from 3 up are ignored before the dialog opens.
										if (_task.QTCType != 0)
										{
											if (icol >= 3)
											{
												return;
											}
										}
										if (this._StatusFlgDlg.Visible == false)
										{
											this._StatusFlgDlg.LoadProc();
											this._StatusFlgDlg.Show();
										}

										if (this._StatusFlgDlg.WindowState == FormWindowState.Minimized)
										{
											this._StatusFlgDlg.WindowState = FormWindowState.Normal;
										}

										this._StatusFlgDlg.LoadProc();
										this._StatusFlgDlg.BringToFront();
									}
								}
								break;

							case 7: //HM

								//MV情報 ME1 int 1038
								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								// Rows 2, 7 and 8 are routed in any column, rows 1, 3 and 9 only
								// in column 1, and all other rows of node 7 are ignored.
								switch (irow)
								{
									case 2:	//ＴＡＧ情報	
									case 7:	//温度状態
									case 8:	//警報表示
										_task.SettingProc(RowIndex, irow, icol, this);
										break;
									default:
										switch (irow)
										{
											case 1:	//測定温度
											case 3:	//目標値鳴動	
											case 9: //目標値報知
												if (icol == 1)		//下限値
												{
													_task.SettingProc(RowIndex, irow, icol, this);
												}
												break;
										}
										break;
								}

								break;

							case 8: //HM

								//PM-BC13
								switch (irow)
								{
									case 1:	//測定温度
										if (icol == 1)		//下限値
										{
											_task.SettingProc(RowIndex, irow, icol, this);
										}
										break;
									default:

										if (_task.HeaterTypeFlag == 0)
										{
											return;
										}

										//特殊電源仕様名前	"00:ヒータ断線検知機能オフ/01:９要素ヒータ/02:６要素ヒータ/03:補助ヒータ４２W/04:補助ヒータ８４W/05:補助ヒータ１２６W/06:補助ヒータ２１０W/07:補助ヒータ２５２W"

										_task.SettingProc(RowIndex, irow, icol, this);
										break;
								}
								break;

							case 9: //PM-BC13
						
								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								//TAG情報、警報表示、振り幅上下値確保、入力フィルタ
								switch (irow)
								{
									// Row 16 is never routed. Rows from 4 up are routed in any
									// column, and rows 2 and 3 skip columns 2 and 4.
									case 16: //振り幅上下値確保
										return;

									default:

										//目標値切替条件、アナログ入力オープン、目標値昇降速度
										if (irow >= 4)
										{
											_task.SettingProc(RowIndex, irow, icol, this);
											break;
										}

										switch (irow)
										{
											case 2:
											case 3:
												switch (icol)
												{
													case 2:
													case 4:
														break;
													default:
														_task.SettingProc(RowIndex, irow, icol, this);
														break;
												}
												break;

											default:
												// Rows 0 and 1: columns 1 and 3 are always routed.
												// Column 2 is blocked when the PMBC13_530 entry with
												// index 1 equals 1, and columns from 4 up are
												// blocked when the entry with index 3 equals 1.
												if (icol == 1 || icol == 3)
												{
													_task.SettingProc(RowIndex, irow, icol, this);
												}
												else if (icol == 2)
												{
													// PM-BC13 マルチレンジが接続されていない時はセットしない
													if (_task.DataRD[Common.GetDicKey((int)Common.ColorCheckwith.PMBC13_530_名前, 1)] == 1)
													{
														// PM-BC13 マルチレンジは、接続しない
														return;
													}
													_task.SettingProc(RowIndex, irow, icol, this);
												}
												else
												{
													// PM-BC13 マルチレンジが接続されていない時はセットしない
													if (_task.DataRD[Common.GetDicKey((int)Common.ColorCheckwith.PMBC13_530_名前, 3)] == 1)
													{
														// PM-BC13 マルチレンジは、接続しない
														return;
													}
													_task.SettingProc(RowIndex, irow, icol, this);
												}
												break;
										}
										break;
								}
								break;

							case 3: //MH

								//MH使用情報 ME27 int	2次オン／オフ判定	1098
								//MH設定情報 ME28 int	目標値表示	        1130
								//MH設定情報 ME30 int	目標値昇降速度	    1166

								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3 && irow > 15)
									{
										return;
									}
								}
								
								switch (irow)
								{
									case 9: //MH設定情報
									case 11:
									case 13:
									case 15:
										// Example: row 13 gives (13 - 9) / 2 = 2, which selects
										// timaddress[2] = 19. The click is then ignored when the
										// DataRD value under key (19, icol) is below 10.
										dpno_set = (ushort)((irow - 9) / 2);
										if (_task.DataRD[Common.GetDicKey(timaddress[dpno_set], icol)] < 10)
										{
											// MH
											return;
										}

										_task.SettingProc(RowIndex, irow, icol, this);
										break;
									default:
										_task.SettingProc(RowIndex, irow, icol, this);
										break;
								}
								break;

							case 11:	//HM-PW

								// Node 11 routes only rows 3 and 4, and only offline. It calls
								// SettingProcHighLowUnit32Value with item 148 or 150 and the
								// column, without the connection number.
								if ((irow == 3 || irow == 4) && _task.OnlineStat == OnlineStatus._Offline)
								{
									ushort ReadKmk;
									
									if (irow == 3)
									{
										ReadKmk = 148;
									}
									else
									{
										ReadKmk = 150;
									}
									if (_task.QTCType != 0)
									{
										if (icol >= 3)
										{
											return;
										}
									}

									_task.SettingProcHighLowUnit32Value(ReadKmk, icol, this);
								}
								break;

							case 2:		//HM 温度調節２

								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								//警報条件、警報動作条件、要求温度、加熱率、予想昇温時間定数、温度上昇時間定数、
								//昇温予定時間、戻り予定時間、加熱器出力上限値、加熱器出力下限値 
								//目標点上下制御　目標下OFF時上限固定

								if (irow != 8 && irow != 9 && irow != 10 && irow != 11 && irow != 14 && irow != 15)
								{
									_task.SettingProc(RowIndex, irow, icol, this);
									break;
								}
								if (irow == 8 || irow == 9 || irow == 10 || irow == 11)
								{
									switch (icol)
									{
										case 2:
										case 4:
											break;
										default:
											_task.SettingProc(RowIndex, irow, icol, this);
											break;
									}
									break;
								}
								break;

							case 4:		//HM 温度調節４

								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								// Row 1 of node 4 is never routed, and every other row is.
								switch (irow)
								{
									case 1:
										return;

									default:
										_task.SettingProc(RowIndex, irow, icol, this);
										break;
								}
								break;

							case 5:		//オプション 外部入出力情報 外部設定1　PM52 オフ／オン

								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								QTC1DeviceVer WorkQTC42Ver2;
								WorkQTC42Ver2 = _task.QTC42Ver;
								// Both version branches route rows 3 and 4 without columns 2 and
								// 4, and route the other rows in any column. The only difference
								// is that before V200 rows above 7 are ignored.
								switch (WorkQTC42Ver2)
								{
									case QTC1DeviceVer._QTC42_BeforeV200:
										if (irow > 7)
										{
											return;
										}
										if (irow == 3 || irow == 4)
										{
											switch (icol )
										{
											case 2:
											case 4:
												break;
											default:
												_task.SettingProc(RowIndex, irow, icol, this);
												break;
										}
										}
										else
										{
											_task.SettingProc(RowIndex, irow, icol, this);
										}
										break;
									default:
										if (irow == 3 || irow == 4)
										{
											switch (icol )
										{
											case 2:
											case 4:
												break;
											default:
												_task.SettingProc(RowIndex, irow, icol, this);
												break;
										}
										}
										else
										{
											_task.SettingProc(RowIndex, irow, icol, this);
										}
										break;
								}
								break;

							case 6:		//オプション 外部入出力情報 外部設定2

								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								// Node 6 ignores row 1, routes rows 2 and 3 except in columns 2
								// and 4, and routes all other rows.
								if (irow == 1)
								{
									return;
								}
								if (irow == 2 || irow == 3)
								{
									switch (icol )
									{
										case 2:
										case 4:
											break;
										default:
											_task.SettingProc(RowIndex, irow, icol, this);
											break;
									}
								}
								else
								{
									_task.SettingProc(RowIndex, irow, icol, this);
								}
								break;

							default:

								// Nodes without their own case only apply the _QTCR column check.
								if (_task.QTCType == QTC1Device._QTCR)
								{
									// R
									if (icol >= 3)
									{
										return;
									}
								}

								_task.SettingProc(RowIndex, irow, icol, this);

								break;

						}
					}
					// QAM-140

					}
					else
								if (_task.QTCType != QTC1Device._QAM && _task.QTCType != QTC1Device._QHM && _task.OnlineStat != OnlineStatus._Offline && _task.SelectedNodeNo == 1)
								{
									// Reached only for combo box cells in column 1 or above, when
									// the type is not _QAM or _QHM, the state is not offline and
									// node 1 is selected. _QTCR skips the message for columns from
									// 3 up except on row 2, and _QTC2 skips it for columns from 3
									// up.
									if (_task.QTCType == QTC1Device._QTCR && icol >= 3 && irow != 2)
									{
										return;
									}

									if (_task.QTCType == QTC1Device._QTC2 && icol >= 3 )
									{
										return;
									}

									// Shows the msgunten resource text with msg000 as the caption.
									// Nothing is routed to a setting handler for these cells.
									System.Windows.Forms.MessageBox.Show(JALDETRO.Properties.Resources.msgunten,
																JALDETRO.Properties.Resources.msg000,
															   System.Windows.Forms.MessageBoxButtons.OK);

								}

							
				}
			}
		}
		catch (Exception)
		{
		}
		}
		#endregion"dataGridView1_CellClick"

		#region"setup(Comm)"
		//PM-BC13-530no3
		private void btnComSetting_Click(object sender, EventArgs e)
		{
				// Change becomes true when any panel control differs from the values stored in
				// SystemXML. If nothing differs, nothing is written or reloaded.
				bool Change = false;

				// NumericUpDown.Value is a decimal, so the stored integer is cast before
				// comparing.
				if ( (decimal)(_task.SystemXML.Paramater.MaxConnect) != numMaxConnect.Value )
					Change = true;

				if (_task.SystemXML.Paramater.CommPort != cmbCommPort.Text )
					Change = true;

				// CommNo is stored 1-based while SelectedIndex is 0-based. For example, the first
				// entry, index 0, is stored as 1.
				if (_task.SystemXML.Paramater.CommNo != (this.cmbCommNo.SelectedIndex + 1) )
					Change = true;

				if (_task.SystemXML.Paramater.CommDatabitParity != cmbCommDatabitParity.Text )
					Change = true;

				if (_task.SystemXML.Paramater.CommSpeed != cmbCommSpeed.Text )
					Change = true;

				if (_task.SystemXML.Paramater.CommStopbit != cmbCommStopbit.Text )
					Change = true;

				// オンライン開始
				if (ckbStartOnline.Checked == true)
				{
					// チェックあり
					if (_task.SystemXML.Paramater.ValueRead == 1)
						Change = true;
				}
				else
				{
					// チェックなし
					if (_task.SystemXML.Paramater.ValueRead == 0)
						Change = true;
				}

				// 画面更新
				if (ckbAllPort.Checked != _task.SystemXML.Paramater.AllPortCheck)
					Change = true;

				//QTC1接続
				if (_task.SystemXML.Paramater.QTC1Type != lblQTC1TypeInfo.Text)
					Change = true;


				// ValueRead is stored inverted relative to the checkbox: checked is stored as 0
				// and unchecked as 1. That is why the comparisons above treat a stored 1 with the
				// box checked as a change.
				if (Change == true)
				{

					_task.SystemXML.Paramater.MaxConnect = (int)numMaxConnect.Value;
					_task.SystemXML.Paramater.CommPort = cmbCommPort.Text;
					_task.SystemXML.Paramater.CommNo = cmbCommNo.SelectedIndex + 1;
					_task.SystemXML.Paramater.CommDatabitParity = cmbCommDatabitParity.Text;
					_task.SystemXML.Paramater.CommSpeed = cmbCommSpeed.Text;
					_task.SystemXML.Paramater.CommStopbit = cmbCommStopbit.Text;

					// オンライン開始
					if (ckbStartOnline.Checked == true)
					{
						// チェックあり
						_task.SystemXML.Paramater.ValueRead = 0;
					}
					else
					{
						// チェックなし
						_task.SystemXML.Paramater.ValueRead = 1;
					}

					// 画面更新
					_task.SystemXML.Paramater.AllPortCheck = ckbAllPort.Checked;

					//QTC1接続
					_task.SystemXML.Paramater.QTC1Type = lblQTC1TypeInfo.Text;

					// The values are written before ComXMLtoDevice runs. The reload then follows
					// the same order as the Cancel path of the auto-search handler.
					_task.SystemXML.Write();
					ComXMLtoDevice();

					_task.Protocol_Update(false);
					_task.LoadComSet(_task.OCK.Com.Protocol, _task.OCK.Com.Port, _task.OCK.Com.Speed, _task.OCK.Com.Parity, _task.OCK.Com.Databit, _task.OCK.Com.Stopbit, _task.OCK.Com.TimeOut, _task.OCK.Com.Sendwait);

					// Clearing this flag makes offline grid clicks stop early until the port is
					// reported open again.
					_task.ComPortOpen = false;
				}

				// The panel is hidden whether or not any value changed.
				pnlCommCondition.Visible = false;
		}
		#endregion"setup(Comm)"
	}
}
