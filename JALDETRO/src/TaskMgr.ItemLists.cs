/*
 * Builds an ordered list of ComRWInf entries for the device family in QTCType and the requested
 * EListType. Each entry names one item by nCom and hundredsDigit and carries a DataNo, a TimeOut,
 * an ErrChk flag and a Ch24Flg flag. The outer switch picks the family: _QAM, _QHM, or every other
 * value through default. The inner switch then picks the list kind. A pairing with no case returns
 * an empty list, not null. One local rd is reused for every entry and copied into the list on each
 * Add, so a field a block leaves unset keeps its value from the previous entry.
 */
using System.Collections.Generic;

namespace JALDETRO {
    /// <summary>
    /// 交信タスク電文管理
    /// </summary>
    public partial class TaskMgr {

        /// <summary>
        /// 機種・画面別の交信電文リスト取得
        /// </summary>
        /// <returns></returns>
        public List<ComRWInf> GetItemList(EListType type, ushort sznCom = 0) {
            // A new list is created on each call, so callers never share one. Its order is exactly
            // the order of the Add calls below. Every path reaches the single return, so an
            // unmatched family/type pair gives an empty list.
            List<ComRWInf> List = new List<ComRWInf>();
            // rd is a value-type local filled field by field, so each List.Add stores its own copy
            // and later edits to rd do not touch entries already added. The compiler requires
            // every field to be assigned before the first Add on each path. Any field a block does
            // not reassign is inherited from the entry before it.
            ComRWInf rd; // 読み込み命令
            // ErrChk starts true. It is set to false only around single Add calls in the write
            // lists, and each of those sets it back to true right after the Add. All read lists
            // and _OneKmk therefore always produce entries with ErrChk true.
            rd.ErrChk = true;

            List.Clear();

            // コンポ品番による処理分け
            switch( QTCType) {
                // On _QAM only _AllRD/_OnlineRD, _WRITEALL, _InputRD/_TaniCFRD, _ReadDeviceInfor,
                // _SIF and _SIFModule2To16 build entries. Every other list type reaches the inner
                // default and returns an empty list.
                case QTC1Device._QAM:
                    // The inner switch picks one case only, so rd starts each list with ErrChk
                    // true and no fields left over from another list.
                    switch(type){
                        // _AllRD and _OnlineRD share one sequence of 15 entries, in the order nCom
                        // 0, 8, 36, 42, 58, 82, 88, 100, 110, 120, 130, 137, 152, 98, 154.
                        // hundredsDigit is always 0 or 1 and Ch24Flg is always false. TimeOut is
                        // 2000 for all but nCom 98.
                        case EListType._AllRD:
                        case EListType._OnlineRD:
                            // Every five-line group in this sequence reassigns all five varying
                            // fields before its Add. Entries here are therefore independent of
                            // each other, and a group can be moved without changing its
                            // neighbours.
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 8 is read with hundredsDigit 1 and DataNo 4 here. _QHM's _AllRD
                            // list has no entry for nCom 8.
                            rd.nCom = 8;			//	入力スケール設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 36;			//	ロジック設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // _QAM reads nCom 42 with DataNo 20, while the _QHM table reads the
                            // same nCom with DataNo 4 and the default table with DataNo 68.
                            // Changing one family's value does not affect the others.
                            rd.nCom = 42;			//	イベント入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 20;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 58;			//	分析入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 82 is read with DataNo 8 on _QAM. _QHM's _AllRD has no nCom 82
                            // entry at all.
                            rd.nCom = 82;			//	異常ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 88 is read with hundredsDigit 0 and DataNo 1 in both _QAM and
                            // _QHM. The default table reads it with DataNo 3.
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 1;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 100, 110 and 120 are each read with hundredsDigit 1 and DataNo
                            // 40. nCom 130 follows with DataNo 28.
                            rd.nCom = 100;		//	演算入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 110;		//	設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 120;		//	アナログ入力指示値	
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;  
                            List.Add(rd);
                            rd.nCom = 130;		//	アナログ入力変化量指示値
                            rd.hundredsDigit = 1;
                            rd.DataNo = 28;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);							
                            // nCom 137 and 152 use hundredsDigit 0 with DataNo 8 and 2. These
                            // values are the same in every table that reads them.
                            rd.nCom = 137;		//	MVステータス	
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;		//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 98 sits between 152 and 154 rather than in numeric order. It is
                            // the only entry here with DataNo 0 and TimeOut 1000, so moving it
                            // changes where it appears in the returned list.
                            rd.nCom = 98;			// シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 154 with DataNo 17 ends the sequence, making it 15 entries.
                            // Every family's _AllRD list ends with this same entry.
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // The _QAM write list has six entries in its own order: nCom 42, 82, 8,
                        // 36, 58, 88. Each keeps the hundredsDigit, DataNo and TimeOut it has in
                        // the read sequence, and ErrChk stays true throughout.
                        case EListType._WRITEALL:
                            rd.nCom = 42;			//	イベント入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 20;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 82;			//	異常ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 8;			//	入力スケール設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 36;			//	ロジック設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 58;			//	分析入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);							
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 1;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // On _QAM, _TaniCFRD falls through to the same seven entries as _InputRD.
                        // The default family builds different lists for these two types.
                        case EListType._InputRD:
                        case EListType._TaniCFRD:
                            // Each array value becomes one entry with hundredsDigit 1, DataNo 4
                            // and Ch24Flg false. TimeOut is set once before the loop, so all seven
                            // entries get 300. Adding a value to the array adds exactly one entry
                            // at that position.
                            ushort[] InputRD = new ushort[]{ 36, 37, 42, 44, 45, 82, 83 };// ロジック設定、ロジック設定FT、イベント入力ステータス、UP設定無効、DOWN設定無効、異常ステータス、異常ステータス選択設定
                            rd.TimeOut = 300;
                            for (int i = 0; i < InputRD.Length; i++) {
                                rd.nCom = InputRD[i];
                                rd.hundredsDigit = 1;
                                rd.DataNo = 4;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // Eight entries: nCom 0, 100, 110, 132, 135, 137, 152, 154. Compared with
                        // _AllRD, nCom 110 is read with DataNo 80 instead of 40, nCom 132 and 135
                        // are added, and no nCom 98 entry is included.
                        case EListType._ReadDeviceInfor:    // 設定確認画面専用
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 100;		//	演算入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 110;		//	設定
                            rd.hundredsDigit = 1;
                            // DataNo 80 here differs from the 40 used for nCom 110 in _AllRD. The
                            // two lists cannot share one entry for this item.
                            rd.DataNo = 80;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 132;	//	ベーシックパラメータ
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 135 is read with DataNo 8 on _QAM and _QHM. The default
                            // family's _ReadDeviceInfor uses DataNo 4 for the same nCom.
                            rd.nCom = 135;	//	入力関連パラメータ1
                            rd.hundredsDigit = 1;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 137;	//	MVステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;	//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		// 情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // SIFモジュールのメーカ＆機種を取得（通電中の機種変更時）
                        case EListType._SIF:   // SIF設定確認画面専用
                            rd.nCom = 98;			// シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // モジュール2～16 SIFモジュールのメーカ＆機種を取得（通電中の機種変更時）
                        case EListType._SIFModule2To16:   // SIF設定確認画面専用
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // Any other type on _QAM, for example _UpSclRD or _OneKmk, adds nothing
                        // and returns an empty list. sznCom is never read on this path.
                        default:
                            break;
                    }
                    break;
                // _QHM has no case for _InputRD or _TaniCFRD. Those types return an empty list for
                // this family, unlike _QAM.
                case QTC1Device._QHM:
                    switch(type){
                        // 13 entries. Compared with _QAM's sequence, this one adds nCom 62 after
                        // 58, drops nCom 8, 82 and 98, and reads nCom 42 with DataNo 4. All
                        // entries use TimeOut 2000 and Ch24Flg false.
                        case EListType._AllRD:
                        case EListType._OnlineRD:
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 36;			//	ロジック設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 42;			//	イベント入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 58;			//	分析入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 62 appears only in the _QHM lists and the default lists, never
                            // in _QAM.
                            rd.nCom = 62;			//	分析入力設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 1;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 100;		//	演算入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 110;		//	設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 120;		//	アナログ入力指示値	
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;  
                            List.Add(rd);
                            rd.nCom = 130;		//	アナログ入力変化量指示値
                            rd.hundredsDigit = 1;
                            rd.DataNo = 28;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);							
                            rd.nCom = 137;		//	MVステータス	
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;		//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // Four entries in the order nCom 36, 58, 62, 88, each with the same DataNo
                        // and TimeOut as in the read sequence. ErrChk stays true for all four.
                        case EListType._WRITEALL:
                            rd.nCom = 36;			//	ロジック設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 58;			//	分析入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);							
                            rd.nCom = 62;			//	分析入力設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 1;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // Nine entries. This is the same sequence as _QAM's _ReadDeviceInfor, but
                        // with an nCom 98 entry (DataNo 0, TimeOut 1000) placed before the final
                        // nCom 154.
                        case EListType._ReadDeviceInfor:
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 100;		//	演算入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 110;		//	設定
                            rd.hundredsDigit = 1;
                            // nCom 110 again uses DataNo 80 in the device-information list, as on
                            // _QAM.
                            rd.DataNo = 80;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 132;	//	ベーシックパラメータ
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 135;	//	入力関連パラメータ1
                            rd.hundredsDigit = 1;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 137;	//	MVステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;	//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // This nCom 98 entry is what makes _QHM's device-information list one
                            // longer than _QAM's. It keeps the shorter TimeOut 1000 used for nCom
                            // 98 elsewhere in the _QAM and _QHM tables.
                            rd.nCom = 98;			// シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		// 情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // The same two entries as _QAM's _SIF: nCom 98 then 154, both with TimeOut
                        // 1000.
                        case EListType._SIF:   // SIF設定確認画面専用
                            rd.nCom = 98;			// シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // モジュール2～16 SIFモジュールのメーカ＆機種を取得（通電中の機種変更時）
                        case EListType._SIFModule2To16:   // SIF設定確認画面専用
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // Every other type on _QAM or _QHM leaves the list empty.
                        default:
                            break;
                    }
                    break;
                // Every QTCType other than _QAM and _QHM uses this table. Some of its entries use
                // hundredsDigit 3, or 1 to 4 in the write lists, and only here is Ch24Flg ever
                // true.
                default:
                    switch(type){
                        // 51 entries: nine single reads, 22 paired reads from the loop, then 20
                        // single reads. TimeOut is 2000 for every entry. Ch24Flg is true only for
                        // the nCom 59 pair and the nCom 73 to 83 pairs.
                        case EListType._AllRD:
                        case EListType._OnlineRD:
                            // 20140728 入力仕様コード追加
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 4 is read with DataNo 52 and nCom 17 with DataNo 64. These are
                            // the largest DataNo values in this sequence.
                            rd.nCom = 4;			//	出力設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 52;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 17;			//	アナログ入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 64;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // The default table reads the logic setting at nCom 33 with DataNo 36,
                            // where _QAM and _QHM use nCom 36 with DataNo 12.
                            rd.nCom = 33;			//	ロジック設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 36;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 42 uses DataNo 68 here, against 20 on _QAM and 4 on _QHM.
                            rd.nCom = 42;			//	イベント入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 68;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 59 is read twice, at hundredsDigit 1 and 3, each with DataNo 0
                            // and Ch24Flg true. Every Ch24Flg-true entry in the default read lists
                            // follows this pattern: a hundredsDigit 1 and 3 pair with DataNo 0.
                            rd.nCom = 59;			//	分析入力キー操作
                            rd.hundredsDigit = 1;
                            rd.DataNo = 0;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = true;
                            List.Add(rd);
                            rd.nCom = 59;			//	分析入力キー操作
                            rd.hundredsDigit = 3;
                            rd.DataNo = 0;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = true;
                            List.Add(rd);
                            // Ch24Flg must be set back to false here. Without this line, nCom 60
                            // would inherit true from the nCom 59 pair just added.
                            rd.nCom = 60;			//	分析入力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 48;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 72 is a single read with hundredsDigit 1 and DataNo 4, placed
                            // just before the paired loop.
                            rd.nCom = 72;			//	移動平均回数
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // The loop runs for i = 0 to 10, giving nCom 73 up to 83: 11 values
                            // times two entries, or 22 entries. For example, i = 0 adds 73 at
                            // hundredsDigit 1 then at 3, and i = 10 adds 83 the same way. The
                            // ushort sum promotes to int, so the cast back is needed.
                            for (ushort i = 0; i <= 10; i++) {
                                rd.nCom = (ushort)(73 + i);			//	自動補正偏差値 偏差値を含む.0
                                rd.hundredsDigit = 1;
                                rd.DataNo = 0;
                                rd.TimeOut = 2000;
                                rd.Ch24Flg = true;
                                List.Add(rd);
                                rd.nCom = (ushort)(73 + i);			//	自動補正偏差値 偏差値を含む.0
                                rd.hundredsDigit = 3;
                                rd.DataNo = 0;
                                rd.TimeOut = 2000;
                                rd.Ch24Flg = true;
                                List.Add(rd);
                            }
                            // Ch24Flg is reset to false here because the loop's last entry left it
                            // true. Dropping this line would flag nCom 84 and every later entry
                            // until the next assignment.
                            rd.nCom = 84;			//	エラーステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 86;			//	出力ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 87;			//	リンク動作ステータス
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 88, 91 and 92 do not assign Ch24Flg, so they take false from
                            // the nCom 87 entry before them. Inserting a Ch24Flg-true entry just
                            // before them would change their flag too. nCom 88 uses DataNo 3 here.
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 3;
                            rd.TimeOut = 2000;
                            List.Add(rd);
                            // nCom 91 is read with hundredsDigit 1 and DataNo 4. nCom 92 follows
                            // with hundredsDigit 0 and DataNo 3; both still carry Ch24Flg false
                            // inherited from earlier.
                            rd.nCom = 91;			//	制御出力設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            List.Add(rd);
                            rd.nCom = 92;			//	出力手動設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 3;
                            rd.TimeOut = 2000;
                            List.Add(rd);
                            // nCom 95 sets Ch24Flg explicitly again, so from here on each entry is
                            // self-contained.
                            rd.nCom = 95;			//	出力状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 98 is read with DataNo 2 and TimeOut 2000 in the default table,
                            // unlike the DataNo 0 and TimeOut 1000 used for it on _QAM and _QHM.
                            rd.nCom = 98;			//	シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 100;		//	演算入力
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 110;		//	設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 120;		//	アナログ入力指示値
                            rd.hundredsDigit = 1;
                            rd.DataNo = 40;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 130;		//	アナログ入力変化量指示値
                            rd.hundredsDigit = 1;
                            rd.DataNo = 28;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 137;		//	MVステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 145 uses hundredsDigit 0 and DataNo 0. nCom 146 right after it
                            // uses hundredsDigit 1 and DataNo 24.
                            rd.nCom = 145;		// リンクタイプ識別
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 146;		// リモート状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 24;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;		//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 171, 172 and 173 close the sequence, each with hundredsDigit 1
                            // and DataNo 4.
                            rd.nCom = 171;		// 動作状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 172;		// 制御出力１変化量
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 173;		// 制御出力２変化量
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // Every entry in this write list uses DataNo 0 and Ch24Flg false,
                        // including entries that inherit Ch24Flg. Per-item blocks mostly cover
                        // hundredsDigit 1 to 4, some only 1 and 3, and a few single items use 0.
                        // In nested loops hundredsDigit changes fastest, so the first block yields
                        // 42/1, 42/2, 42/3, 42/4, 43/1 and so on.
                        case EListType._WRITEALL:
                            // Four items (nCom 42 to 45) times hundredsDigit 1 to 4 gives 16
                            // entries, all with TimeOut 500.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(42 + i);			//	イベント入力ステータス 〜 DOWN設定無効
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 500;
                                    rd.Ch24Flg = false;
                                    // Only the four nCom 44 entries of this block get ErrChk
                                    // false. The reset right after the Add restores true, so the
                                    // nCom 45 entries and everything later keep the check.
                                    if (rd.nCom == 44) {
                                        rd.ErrChk = false;
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // nCom 44 is added again for hundredsDigit 1 to 4, now with ErrChk
                            // true. Each 44/j therefore appears once without the check and once
                            // with it, the second time after all of 45.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 44;			//	UP設定無効
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 500;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // From here most blocks use TimeOut 300 instead of 500. nCom 4, 171,
                            // 70 and 6 each get four entries, hundredsDigit 1 to 4.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 4;			//	出力設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 171;			//	動作状態
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 70;			//	移動平均回数
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 6;			//	入力関連パラメータ2
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 17 to 20 times hundredsDigit 1 to 4 gives 16 entries.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(17 + i);			//	アナログ入力/アナログ入力指示値
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 55 and nCom 56 follow as two separate four-entry blocks.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 55;			//	アラーム比較不感帯
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 56;			//	トランスファー設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 9 to 16 times four hundredsDigit values gives 32 entries. The
                            // condition clears ErrChk only on the four nCom 15 entries, and the
                            // check is restored after each Add.
                            for (ushort i = 0; i <= 7; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(9 + i);			//	入力スケール 〜 移動平均回数
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    if (rd.nCom == 15) {
                                        rd.ErrChk = false;
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // nCom 15 is written again for hundredsDigit 1 to 4 with ErrChk true,
                            // after nCom 16. This mirrors the earlier nCom 44 pattern.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 15;			//	小数点表示選択
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // i runs 0 to 20, so nCom 21 up to 41: 21 items times four gives 84
                            // entries, the largest block in the list.
                            for (ushort i = 0; i <= 20; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(21 + i);			//	イベント入力種類 〜 コレクタ出力時間比例ステータス
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // i runs 0 to 8, covering nCom 46 to 54: 36 entries.
                            for (ushort i = 0; i <= 8; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(46 + i);			//	SPリモート設定値 〜 変化量リミット
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 57 and 58 for hundredsDigit 1 to 4: eight entries.
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(57 + i);			//	比率加算定数 〜 記憶状態
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 59 is added only for hundredsDigit 1 and 3, giving two entries.
                            // The j values 2 and 4 are skipped.
                            for (ushort j = 1; j <= 4; j++) {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 59;			//	分析入力キー操作
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 60 and 61 for hundredsDigit 1 to 4: eight entries. nCom 62 and
                            // 63 then follow as four-entry blocks.
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(60 + i);			//	分析入力ステータス 〜 分析入力表示選択
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 62;			//	分析入力表示/非表示
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 63;
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // i runs 0 to 5, covering nCom 64 to 69: 24 entries.
                            for (ushort i = 0; i <= 5; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(64 + i);
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 71 and then nCom 72 each get four entries, hundredsDigit 1 to
                            // 4.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 71;			//	スキャン周期時間
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 72;			//	移動平均回数
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // Only hundredsDigit 1 and 3 pass the filter, so nCom 73 to 76 give
                            // eight entries: 73/1, 73/3, 74/1, 74/3 and so on.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    if (j == 1 || j == 3) {
                                        rd.nCom = (ushort)(73 + i);			//	自動補正偏差値
                                        rd.hundredsDigit = j;
                                        rd.DataNo = 0;
                                        rd.TimeOut = 300;
                                        rd.Ch24Flg = false;
                                        List.Add(rd);
                                    }
                                }
                            }
                            // nCom 77 to 81 at hundredsDigit 1 and 3 gives ten entries. Only the
                            // two nCom 79 entries are added with ErrChk false.
                            for (ushort i = 0; i <= 4; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    if (j == 1 || j == 3) {
                                        rd.nCom = (ushort)(77 + i);			//	自動補正点 〜 自動補正開始点
                                        rd.hundredsDigit = j;
                                        rd.DataNo = 0;
                                        rd.TimeOut = 300;
                                        rd.Ch24Flg = false;
                                        if (rd.nCom == 79) {
                                            rd.ErrChk = false;
                                        }
                                        List.Add(rd);
                                        rd.ErrChk = true;
                                    }
                                }
                            }
                            // nCom 79 is written again at hundredsDigit 1 and 3 with ErrChk true,
                            // after nCom 81.
                            for (ushort j = 1; j <= 4; j++) {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 79;			//	デジタル入力補正値
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom is assigned 82 just before the test, so the condition always
                            // holds. Both entries, 82/1 and 82/3, are added with ErrChk false.
                            for (ushort j = 1; j <= 4; j++) {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 82;			//	異常ステータス選択
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    if (rd.nCom == 82) {
                                        rd.ErrChk = false;
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // nCom 83 at hundredsDigit 1 and 3 with ErrChk true, placed between
                            // the two nCom 82 blocks.
                            for (ushort j = 1; j <= 4; j++) {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 83;			//	異常ステータス選択
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 82 is written a second time at hundredsDigit 1 and 3, now with
                            // ErrChk true. The order is therefore 82 unchecked, 83, 82 checked.
                            for (ushort j = 1; j <= 4; j++) {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 82;			//	異常ステータス設定
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 84 to 87 times four gives 16 entries.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(84 + i);			//	エラーステータス
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 89 and 90 are single entries with hundredsDigit 0 and TimeOut
                            // 500.
                            rd.nCom = 89;			//	演算入力
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // No Ch24Flg is assigned for nCom 90 or the nCom 91 block after it.
                            // They inherit false from the nCom 89 entry.
                            rd.nCom = 90;			//	演算入力キー操作
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            List.Add(rd);
                            // nCom 91 gets four entries at TimeOut 300. nCom 92, 93 and 94 follow
                            // as single hundredsDigit 0 entries at TimeOut 500.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 91;			//	制御出力設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                List.Add(rd);
                            }
                            rd.nCom = 92;			//	出力手動設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            List.Add(rd);
                            rd.nCom = 93;			//	記憶領域2-1
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 94;			//	記憶領域2-2
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 95 to 97 times four gives 12 entries.
                            for (ushort i = 0; i <= 2; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(95 + i);			//	制御出力状態 - 制御出力１設定値
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 98, 99 and then 88 are single hundredsDigit 0 entries at
                            // TimeOut 500. Here nCom 88 comes after 98 and 99, not in numeric
                            // order.
                            rd.nCom = 98;			//	シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 99;			//	最終キー操作
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 172 and 173 for hundredsDigit 1 to 4: eight entries.
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(172 + i);			//	制御出力変化量
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // The list ends with three four-entry blocks in the order nCom 7, 8,
                            // 5.
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 7;			//	ニアゼロ設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 8;			//	入力スケール設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 4; j++) {
                                rd.nCom = 5;			//	アラーム範囲
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;

                        // The array has 32 values. Four of them (73, 77, 82, 83) produce two
                        // entries each, so the list has 36 entries, all with TimeOut 300.
                        case EListType._InputRD:
                            ushort[] InputRD = new ushort[]{ 4, 42, 44, 45, 82, 83, 9, 10, 14, 21, 25, 26, 22, 27, 28, 23, 29, 30, 24, 31, 32, 34, 35, 36, 37, 39, 40, 49, 61, 73, 97, 77 };// 出力設定, イベント入力ステータス, UP設定無効, DOWN設定無効, 異常ステータス, 異常ステ－タス設定, 入力スケール設定, イベント入力種類, SP回路設定, アラーム１動作種別, アラーム１ラッチ状態, アラーム１サブメニュー表示, アラーム２動作種別, アラーム２ラッチ状態, アラーム２サブメニュー表示, アラーム３動作種別, アラーム３ラッチ状態, アラーム３サブメニュー表示, アラーム４動作種別, アラーム４ラッチ状態, アラーム４サブメニュー表示, HC/COOL設定, 制御出力変化率リミット, ロジック設定, ロジック設定FT, 自動ランプ設定, アラーム比較不感帯, トランスファー設定, DIN入力ゾーン, ラッチ解除, 自動補正偏差値, コレクタ出力時間比例ステータス
                            // TimeOut is set once before the loop. Every entry takes 300 because
                            // nothing in the loop changes it.
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < InputRD.Length; i++) {
                                rd.nCom = (InputRD[i]);
                                // Values 73, 77, 82 and 83 are each read as a hundredsDigit 1 and
                                // 3 pair with DataNo 0 and Ch24Flg true. Any other value gives one
                                // entry with hundredsDigit 1, DataNo 4 and Ch24Flg false. For
                                // example, 4 becomes 4/1 and 73 becomes 73/1 then 73/3.
                                if (InputRD[i] == 73 || InputRD[i] == 77 || InputRD[i] == 82 || InputRD[i] == 83) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        // 15 array values. Only 73 is expanded into a pair, so the list has 16
                        // entries. 77, 82 and 83 are not in this array.
                        case EListType._UpSclRD:
                            ushort[] UpScl = new ushort[]{ 44, 34, 35, 25, 26, 27, 28, 29, 30, 31, 32, 49, 10, 73, 9 };// UP設定無効, アラーム1設定値, アラーム2設定値, アラーム1設定値, 2, 3, 4, アラーム2設定値, 3, 4, アラーム3設定値, 4, アラーム4設定値, 自動補正偏差値, SP回路設定, アラーム範囲, 入力スケール設
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < UpScl.Length; i++) {
                                rd.nCom = (UpScl[i]);
                                if (UpScl[i] == 73) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        // The same 15 values as _UpSclRD except the first, 45 instead of 44, so
                        // this list also has 16 entries.
                        case EListType._DnSclRD:
                            ushort[] DnScl = new ushort[]{ 45, 34, 35, 25, 26, 27, 28, 29, 30, 31, 32, 49, 10, 73, 9 };// DOWN設定無効, アラーム1設定値, アラーム2設定値, アラーム1設定値, 2, 3, 4, アラーム2設定値, 3, 4, アラーム3設定値, 4, アラーム4設定値, 自動補正偏差値, SP回路設定, アラーム範囲, 入力スケール設
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < DnScl.Length; i++) {
                                rd.nCom = (DnScl[i]);
                                if (DnScl[i] == 73) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        // 31 values: the _InputRD array with 43 in place of its first two values,
                        // 4 and 42. With the same four values doubled, the list has 35 entries.
                        case EListType._TaniCFRD:
                            // 入力SCL専用,小数点表示選択追加
                            ushort[] TaniCFRD = new ushort[]{ 43, 44, 45, 82, 83, 9, 10, 14, 21, 25, 26, 22, 27, 28, 23, 29, 30, 24, 31, 32, 34, 35, 36, 37, 39, 40, 49, 61, 73, 97, 77 };// 入力単位変更無効, UP設定無効, DOWN設定無効, 異常ステ－タス設定, 異常ステ－タス機能 入力スケール設定, イベント入力種類, SP回路設定, アラーム１動作種別, アラーム１ラッチ状態, アラーム１サブメニュー表示, アラーム２動作種別, アラーム２ラッチ状態, アラーム２サブメニュー表示, アラーム３動作種別, アラーム３ラッチ状態, アラーム３サブメニュー表示, アラーム４動作種別, アラーム４ラッチ状態, アラーム４サブメニュー表示, HC/COOL設定, 制御出力変化率リミット, ロジック設定, ロジック設定FT, 自動ランプ設定, アラーム比較不感帯, トランスファー設定, DIN入力ゾーン, ラッチ解除, 自動補正偏差値, コレクタ出力時間比例ステータス
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < TaniCFRD.Length; i++) {
                                rd.nCom = (TaniCFRD[i]);
                                if (TaniCFRD[i] == 73 || TaniCFRD[i] == 77 || TaniCFRD[i] == 82 || TaniCFRD[i] == 83) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        // hundredsDigit, DataNo and TimeOut are set once before the loop, which
                        // changes only nCom and Ch24Flg. Each of the four entries is therefore
                        // nCom/1 with DataNo 4 and TimeOut 300.
                        case EListType._Alm1RD:
                            // アラーム１画面専用
                            ushort[] Alm1RD = new ushort[]{ 17, 21, 25, 26 };// アナログ入力, イベント入力種類, アラーム１動作種別, アラーム１ラッチ状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < Alm1RD.Length; i++) {
                                rd.nCom = (Alm1RD[i]);
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // The four alarm lists follow one pattern. For alarm n the values are
                        // 16+n, 20+n, 23+2n and 24+2n; for n = 2 that gives 18, 22, 27, 28.
                        case EListType._Alm2RD:
                            // アラーム２画面専用
                            ushort[] Alm2RD = new ushort[]{ 18, 22, 27, 28 };// アナログ入力2, イベント入力種類, アラーム２動作種別, アラーム２ラッチ状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < Alm2RD.Length; i++) {
                                rd.nCom = (Alm2RD[i]);
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // For n = 3 the pattern gives 19, 23, 29, 30. These are four entries built
                        // exactly like the alarm 1 list.
                        case EListType._Alm3RD:
                            // アラーム３画面専用
                            ushort[] Alm3RD = new ushort[]{ 19, 23, 29, 30 };// アナログ入力3, イベント入力種類, アラーム３動作種別, アラーム３ラッチ状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < Alm3RD.Length; i++) {
                                rd.nCom = (Alm3RD[i]);
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // For n = 4 the pattern gives 20, 24, 31, 32. These are four entries with
                        // hundredsDigit 1, DataNo 4 and TimeOut 300.
                        case EListType._Alm4RD:
                            // アラーム４画面専用
                            ushort[] Alm4RD = new ushort[]{ 20, 24, 31, 32 };// アナログ入力4, イベント入力種類, アラーム４動作種別, アラーム４ラッチ状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < Alm4RD.Length; i++) {
                                rd.nCom = (Alm4RD[i]);
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // Six entries, one per array value in array order, each nCom/1 with DataNo
                        // 4 and TimeOut 300.
                        case EListType._SeigyoDousa:
                            // 制御動作設定画面専用
                            ushort[] deadZone = new ushort[]{ 62, 63, 64, 65, 66, 12 };// 制御出力表示／非表示, 制御出力表示選択, 制御出力設定, アラーム比較不感帯, トランスファー設定, 制御動作
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < deadZone.Length; i++) {
                                rd.nCom = (deadZone[i]);
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;
                        // I/O検索画面専用
                        case EListType._IDTen: // 20151113 ID球対応
                            // Five values. 74 and 75 each become a hundredsDigit 1 and 3 pair with
                            // Ch24Flg true, so the list has seven entries.
                            ushort[] IDTen = new ushort[]{ 70, 11, 12, 74, 75 };// 移動平均回数, 入力フィルタ, 制御動作, ID補正温度, ID補正ポテンショ
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < IDTen.Length; i++) {
                                rd.nCom = (IDTen[i]);
                                if (IDTen[i] == 74 || IDTen[i] == 75) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        case EListType._PPbTen:
                            // Three values. Only 73 is paired, so the list has four entries:
                            // 171/1, 10/1, 73/1 and 73/3.
                            ushort[] PPbTen = new ushort[]{ 171, 10, 73 };// 動作状態, SP回路設定, 自動補正偏差値
                            rd.TimeOut = 300;
                            for (ushort i = 0; i < PPbTen.Length; i++) {
                                rd.nCom = (PPbTen[i]);
                                if (PPbTen[i] == 73) {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                    rd.hundredsDigit = 3;
                                    rd.DataNo = 0;
                                    rd.Ch24Flg = true;
                                    List.Add(rd);
                                } else {
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 4;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            break;
                        // Eight entries: nCom 10 with DataNo 12, six Ch24Flg-true entries for nCom
                        // 73 to 75, then nCom 5 with TimeOut 1000.
                        case EListType._PID:
                            // 制御パラメータ画面専用                            
                            rd.nCom = 10;			//	SP回路設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 12;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;  
                            List.Add(rd);
                            // i runs 0 to 2, so nCom 73, 74 and 75, each at hundredsDigit 1 and 3.
                            for (ushort i = 0; i <= 2; i++) {
                                rd.nCom = (ushort)(73 + i);			//	自動補正偏差値 偏差値を含む.0
                                rd.hundredsDigit = 1;
                                rd.DataNo = 0;
                                rd.TimeOut = 2000;
                                rd.Ch24Flg = true;
                                List.Add(rd);
                                rd.nCom = (ushort)(73 + i);			//	自動補正偏差値 偏差値を含む.0
                                rd.hundredsDigit = 3;
                                rd.DataNo = 0;
                                rd.TimeOut = 2000;
                                rd.Ch24Flg = true;
                                List.Add(rd);
                            }
                            // Ch24Flg goes back to false here because the loop's last entry left
                            // it true.
                            rd.nCom = 5;			//	アラーム範囲
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // The same two entries as the _QAM and _QHM _SIF lists: nCom 98 then 154,
                        // at TimeOut 1000.
                        case EListType._SIF:
                            rd.nCom = 98;			// シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // モジュール2～16 SIFモジュールのメーカ＆機種を取得（通電中の機種変更時）
                        case EListType._SIFModule2To16:   // SIF設定確認画面専用
                            rd.nCom = 154;		//	情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // Two entries, nCom 8 then nCom 5, both with hundredsDigit 1, DataNo 4 and
                        // TimeOut 1000.
                        case EListType._AutoManuChange:		//	制御出力ステータス
                            rd.nCom = 8;			//	入力スケール設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 5;			//	アラーム範囲
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // A single nCom 5 entry, the same as the last entry of _AutoManuChange.
                        case EListType._SeigyoONOFF:		//	制御出力ステータス
                            rd.nCom = 5;			//	アラーム範囲
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;

                        // A single nCom 4 entry at hundredsDigit 1, DataNo 4, TimeOut 1000.
                        case EListType._ControlAllowProbihite:
                            rd.nCom = 4;			//	出力設定
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 1000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // Seven entries: nCom 0, 135, 137, 145, 146, 152, 154. Unlike the _QAM and
                        // _QHM versions, there is no 100, 110 or 132, nCom 135 uses DataNo 4, and
                        // 145/146 are included.
                        case EListType._ReadDeviceInfor:
                            rd.nCom = 0;			//	入力仕様コード
                            rd.hundredsDigit = 0;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 135;	//	入力関連パラメータ1
                            rd.hundredsDigit = 1;
                            rd.DataNo = 4;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 137;	//	MVステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 8;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 145;		// リンクタイプ識別
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 146;		// リモート状態
                            rd.hundredsDigit = 1;
                            rd.DataNo = 24;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 152;	//	自動ランプ設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 2;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 154;		// 情報
                            rd.hundredsDigit = 0;
                            rd.DataNo = 17;
                            rd.TimeOut = 2000;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // The only case that reads sznCom. It makes one entry with nCom equal to
                        // sznCom, hundredsDigit 0, DataNo 0 and TimeOut 250, the shortest timeout
                        // here. A caller that omits sznCom gets nCom 0.
                        case EListType._OneKmk:
                            // 指定された１項目のみ
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 250;
                            rd.nCom = sznCom;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            break;
                        // This list follows the same block order as the default _WRITEALL, with
                        // DataNo 0 and Ch24Flg false throughout. Most per-channel blocks cover
                        // hundredsDigit 1 and 2 only. nCom 171, 172 and 173 still cover 1 to 4,
                        // and nCom 59 and 73 to 83 use hundredsDigit 1 only.
                        case EListType._WRITEALL_QTC1_2CH:
                            // QTC1-2CHのとき
                            for (ushort i = 0; i <= 3; i++) {
                                // nCom 42 to 45 times hundredsDigit 1 and 2 gives eight entries.
                                // As in the four-channel list, only the nCom 44 entries go in with
                                // ErrChk false.
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(42 + i);			//	イベント入力/異常ステータス
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 500;
                                    rd.Ch24Flg = false;
                                    if (rd.nCom == 44) {
                                        rd.ErrChk = false;	// アドレス44の次が76だった時。ResponseCheck対策
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // nCom is assigned once before the loop, and the loop body changes
                            // only the other fields. Both entries are nCom 44, now with ErrChk
                            // true.
                            rd.nCom = 44;			//	UP設定無効
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 500;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            rd.nCom = 4;			//	出力設定
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // This block loops hundredsDigit 1 to 4, unlike its neighbours, so
                            // nCom 171 gets four entries.
                            rd.nCom = 171;			//	動作状態
                            for (ushort j = 1; j <= 4; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            rd.nCom = 70;			//	移動平均回数
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            rd.nCom = 6;			//	入力関連パラメータ2
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 17 to 20 times two gives eight entries.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(17 + i);			//	アナログ入力/アナログ入力指示値
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            rd.nCom = 55;			//	アラーム比較不感帯
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            rd.nCom = 56;			//	トランスファー設定
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 9 to 16 times two gives 16 entries, with ErrChk false only on
                            // 15/1 and 15/2.
                            for (ushort i = 0; i <= 7; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(9 + i);			//	入力スケール 〜 移動平均回数
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    if (rd.nCom == 15) {
                                        rd.ErrChk = false;	// アドレス15の次が17だった時。ResponseCheck対策
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // nCom 15 is then written again at hundredsDigit 1 and 2 with ErrChk
                            // true.
                            rd.nCom = 15;			//	小数点表示選択
                            for (ushort j = 1; j <= 2; j++) {
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // i runs 0 to 20, covering nCom 21 to 41: 42 entries.
                            for (ushort i = 0; i <= 20; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(21 + i);			//	イベント入力種類 〜 コレクタ出力時間比例ステータス
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 46 to 54 times two gives 18 entries. nCom 57 and 58 then add
                            // four more.
                            for (ushort i = 0; i <= 8; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(46 + i);			//	SPリモート設定値 〜 変化量リミット
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(57 + i);			//	比率加算定数 〜 記憶状態
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // A single nCom 59 entry at hundredsDigit 1. The four-channel list
                            // also writes 59/3.
                            rd.nCom = 59;			//	分析入力キー操作
                            rd.hundredsDigit = 1;
                            rd.DataNo = 0;
                            rd.TimeOut = 300;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(60 + i);			//	分析入力ステータス 〜 分析入力表示選択
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 62 and 63 each get two entries, and nCom 64 to 69 then give
                            // twelve.
                            for (ushort j = 1; j <= 2; j++) {
                                rd.nCom = 62;			//	分析入力表示/非表示
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 2; j++) {
                                rd.nCom = 63;
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort i = 0; i <= 5; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(64 + i);
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 71 and 72 each get hundredsDigit 1 and 2.
                            for (ushort j = 1; j <= 2; j++) {
                                rd.nCom = 71;			//	スキャン周期時間
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort j = 1; j <= 2; j++) {
                                rd.nCom = 72;			//	移動平均回数
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 73 to 76 only at hundredsDigit 1: four entries.
                            for (ushort i = 0; i <= 3; i++) {
                                rd.nCom = (ushort)(73 + i);			//	自動補正偏差値
                                rd.hundredsDigit = 1;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            // nCom 77 to 81 at hundredsDigit 1: five entries, with ErrChk false
                            // only on nCom 79.
                            for (ushort i = 0; i <= 4; i++) {
                                rd.nCom = (ushort)(77 + i);			//	自動補正点 〜 自動補正開始点
                                rd.hundredsDigit = 1;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                if (rd.nCom == 79) {
                                    rd.ErrChk = false;
                                }
                                List.Add(rd);
                                rd.ErrChk = true;
                            }
                            // nCom 79 is written again at hundredsDigit 1 with ErrChk true.
                            rd.nCom = 79;			//	デジタル入力補正値
                            rd.hundredsDigit = 1;
                            rd.DataNo = 0;
                            rd.TimeOut = 300;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // i takes 1 and 3 through the filter, but hundredsDigit is fixed at 1.
                            // The block therefore adds nCom 82 at hundredsDigit 1 twice, both with
                            // ErrChk false because the condition always holds.
                            for (ushort i = 1; i <= 4; i++)
                            {
                                if (i == 1 || i == 3) {
                                    rd.nCom = 82;			//	異常ステータス選択
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    if (rd.nCom == 82) {
                                        rd.ErrChk = false;
                                    }
                                    List.Add(rd);
                                    rd.ErrChk = true;
                                }
                            }
                            // Same shape: two entries, both nCom 83 at hundredsDigit 1.
                            for (ushort j = 1; j <= 4; j++)
                            {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 83;			//	異常ステータス選択
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // Two more nCom 82 entries at hundredsDigit 1, now with ErrChk true.
                            for (ushort j = 1; j <= 4; j++)
                            {
                                if (j == 1 || j == 3) {
                                    rd.nCom = 82;			//	異常ステータス設定
                                    rd.hundredsDigit = 1;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 84 to 87 times two gives eight entries.
                            for (ushort i = 0; i <= 3; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(84 + i);			//	エラーステータス
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 89 and 90 are single hundredsDigit 0 entries at TimeOut 500.
                            // nCom 90 inherits Ch24Flg false from 89.
                            rd.nCom = 89;			//	演算入力（CH1+CH2）
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 90;			//	演算入力キー操作
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            List.Add(rd);
                            // nCom 91 at hundredsDigit 1 and 2, Ch24Flg inherited as false. nCom
                            // 92, 93 and 94 then follow as single entries.
                            for (ushort j = 1; j <= 2; j++) {
                                rd.nCom = 91;			//	制御出力設定
                                rd.hundredsDigit = j;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                List.Add(rd);
                            }
                            rd.nCom = 92;			//	出力手動設定
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            List.Add(rd);
                            rd.nCom = 93;			//	記憶領域2-1
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 94;			//	記憶領域2-2
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // nCom 95 to 97 times two gives six entries.
                            for (ushort i = 0; i <= 2; i++) {
                                for (ushort j = 1; j <= 2; j++) {
                                    rd.nCom = (ushort)(95 + i);			//	制御出力状態 - 制御出力１設定値
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }
                            // nCom 98, 99 and 88 are single hundredsDigit 0 entries at TimeOut
                            // 500, in the same order as the four-channel list.
                            rd.nCom = 98;			//	シリアル番号
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 99;			//	最終キー操作
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            rd.nCom = 88;			//	制御出力ステータス
                            rd.hundredsDigit = 0;
                            rd.DataNo = 0;
                            rd.TimeOut = 500;
                            rd.Ch24Flg = false;
                            List.Add(rd);
                            // This block loops hundredsDigit 1 to 4, so nCom 172 and 173 get eight
                            // entries even in the two-channel list.
                            for (ushort i = 0; i <= 1; i++) {
                                for (ushort j = 1; j <= 4; j++) {
                                    rd.nCom = (ushort)(172 + i);			//	制御出力変化量
                                    rd.hundredsDigit = j;
                                    rd.DataNo = 0;
                                    rd.TimeOut = 300;
                                    rd.Ch24Flg = false;
                                    List.Add(rd);
                                }
                            }

                            // CH1専用
                            for (ushort i = 1; i <= 2; i++)
                            {
                                // The loop variable i is used directly as hundredsDigit, so nCom
                                // 7, 8 and 5 each get entries at 1 and 2. This is the same ending
                                // order as the four-channel list.
                                rd.nCom = 7;			//	ニアゼロ設定
                                rd.hundredsDigit = i;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort i = 1; i <= 2; i++)
                            {
                                rd.nCom = 8;			//	入力スケール設定
                                rd.hundredsDigit = i;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            for (ushort i = 1; i <= 2; i++)
                            {
                                rd.nCom = 5;			//	アラーム範囲
                                rd.hundredsDigit = i;
                                rd.DataNo = 0;
                                rd.TimeOut = 300;
                                rd.Ch24Flg = false;
                                List.Add(rd);
                            }
                            break;

                        // Any other type on the default family adds nothing and returns an empty
                        // list.
                        default:
                            break;
                    }
                    break;
            }
            // Returns the filled list. For an unmatched type or family it is empty, never null.
            return List;
        }
    }
}
