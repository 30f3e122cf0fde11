/*
 * Keeps per-user device and version data files in the roaming application-data folder, talks to
 * the device over a serial link through QTCCom, and runs the background read thread. The
 * CreateVersionDatFile_* methods set the shared VersionDatPath and one file path field, then call
 * the matching VersionDataFileReset_* method only when that file is missing. Each reset method
 * copies a template shipped beside the executable over the user copy. The VersionHexFileReset_*
 * methods copy one hex file per device kind into a version-named folder. ThreadReadStart,
 * ThreadReadEnd and _threadRead_OnComplete hold a single ThreadRead in _threadRead, which
 * ReadCancel and ReadDeviceInfor start and then poll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using JALDETRO.Properties;
using System.Threading;

using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;


namespace JALDETRO
{
    /// <summary>TELRELOR-QTC101Mで使用するメソッド等を定義したクラス</summary>
    public partial class TaskMgr
    {
        /// <summary>
        /// バージョン情報ファイル作成処理
        /// </summary>
        public void CreateVersionDatFile_QHM()
        {
            // The folder chain is roaming AppData, then "TALVILIO LORBEVIO", then
            // "TELRELOR-QTC101M_V208", the same chain the hex reset methods build. VersionDatPath
            // is a shared field that every VersionDataFileReset_* method reads, so this call also
            // redirects those methods.
            string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");
            VersionDatPath = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
            VersionDatFilePath_QHM = Path.Combine(VersionDatPath, "VersionInforQHM1.dat");
            // The file is seeded only when absent, so an existing user copy survives;
            // VersionDataFileReset_QHM is the call that overwrites it.
            if (File.Exists(VersionDatFilePath_QHM) == false)
            {
                VersionDataFileReset_QHM();
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成処理
        /// </summary>
        public void CreateVersionDatFile_HardWare01()
        {
            // This works like CreateVersionDatFile_QHM but fills VersionDatFilePath_HardWare01. It
            // assigns the shared VersionDatPath again with the same value.
            string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");
            VersionDatPath = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
            VersionDatFilePath_HardWare01 = Path.Combine(VersionDatPath, "VersionInforQTC1_HardWare01.dat");
            // A missing file triggers a copy of the HardWare01 template; an existing file is left
            // as it is.
            if (File.Exists(VersionDatFilePath_HardWare01) == false)
            {
                VersionDataFileReset_HardWare01();
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成処理
        /// </summary>
        public void CreateVersionDatFile_QAM_HardWare01()
        {
            // This is the QAM HardWare01 variant of the same pattern. It fills
            // VersionDatFilePath_QAM_HardWare01 before the existence check reads it.
            string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");
            VersionDatPath = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
            VersionDatFilePath_QAM_HardWare01 = Path.Combine(VersionDatPath, "VersionInforQAM1_HardWare01.dat");
            // The reset is called only on first use or after the user file has been deleted.
            if (File.Exists(VersionDatFilePath_QAM_HardWare01) == false)
            {
                VersionDataFileReset_QAM_HardWare01();
            }
        }

        /// <summary>
        /// 機器ファイル作成、またはバックアップリセット処理
        /// </summary>
        public void DataFileReset()
        {
            // Any failure, such as a missing template or a locked destination, is caught and the
            // full exception text is shown in a message box. The method still returns normally, so
            // callers cannot tell whether the copy happened.
            try
            {
                // This relies on the DatPath and DatFilePath fields already holding the target
                // folder and file; this method sets neither.
                string szPath = DatPath;
                if (Directory.Exists(szPath) == false)
                {
                    // CreateDirectory builds every missing parent level, so one call covers a
                    // fresh profile.
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "DadrQTC.dat");
                // The third argument is overwrite = true, so an existing device file is replaced
                // by the template shipped beside the executable.
                File.Copy(szInitPath, DatFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset()
        {
            // This uses VersionDatPath and VersionDatFilePath as already set. It does not rebuild
            // them, unlike the CreateVersionDatFile_* methods.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                // Template "VersionInforQTC1.dat" is read from the application's startup folder
                // and overwrites the user copy.
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQTC1.dat");
                File.Copy(szInitPath, VersionDatFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// QTC1_R用バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset_QTCR()
        {
            // This is the QTC1_R variant. It writes to VersionDatFilePath_QTCR, which must already
            // be set, inside the shared VersionDatPath folder.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQTC1_R.dat");
                // An existing file is overwritten, and a failure ends in the message box below.
                File.Copy(szInitPath, VersionDatFilePath_QTCR, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset_HardWare01()
        {
            // This is reached from CreateVersionDatFile_HardWare01 when the file is missing, and
            // it may also be called directly to restore the template.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQTC1_HardWare01.dat");
                // The destination is VersionDatFilePath_HardWare01, which
                // CreateVersionDatFile_HardWare01 fills before calling here.
                File.Copy(szInitPath, VersionDatFilePath_HardWare01, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset_QAM_HardWare01()
        {
            // This restores the QAM HardWare01 version file from its shipped template in the same
            // way as the other reset methods.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQAM1_HardWare01.dat");
                // The overwrite flag means any user changes in this file are lost on reset.
                File.Copy(szInitPath, VersionDatFilePath_QAM_HardWare01, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset_QAM()
        {
            // This is the QAM variant. VersionDatFilePath_QAM must already be set by the caller's
            // setup, because this method does not build it.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQAM1.dat");
                // The template "VersionInforQAM1.dat" is copied over the user file.
                File.Copy(szInitPath, VersionDatFilePath_QAM, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報ファイル作成、または機器種類に対応したバージョン情報ファイルに対するリセット処理
        /// </summary>
        public void VersionDataFileReset_QHM()
        {
            // This is called by CreateVersionDatFile_QHM on first use. Called on its own, it
            // restores the QHM template over the user copy.
            try
            {
                string szPath = VersionDatPath;
                if (Directory.Exists(szPath) == false)
                {
                    Directory.CreateDirectory(szPath);
                }
                string szInitPath = Path.Combine(Application.StartupPath, "VersionInforQHM1.dat");
                // The destination is the VersionDatFilePath_QHM value set by
                // CreateVersionDatFile_QHM.
                File.Copy(szInitPath, VersionDatFilePath_QHM, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset()
        {
            // All exceptions are swallowed silently, so a missing source hex file, a bad version
            // string or an access error produces no message and no copy.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                // The path built here is AppData\TALVILIO LORBEVIO\TELRELOR-QTC101M_V208\QTC1
                // Software. That top folder is created even when no version is pending.
                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QTC1 Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // The copy needs both a version folder name and a hex file name. If either is
                // null, only the top folder is created.
                if (UpdateVerNoStr != null && UpdateVerHexFile != null)
                {
                    // As an example, with UpdateVerNoStr = "X" and UpdateVerHexFile = "Y.hex", the
                    // copy runs from <startup>\QTC1 Software\X\Y.hex to <AppData chain>\QTC1
                    // Software\X\Y.hex. The source layout mirrors the destination layout.
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QTC1 Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile);
                        // The copy overwrites any hex file of the same name already in the version
                        // folder.
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// QTC1_R用バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset_QTCR()
        {
            // This is the QTC1_R copy of VersionHexFileReset. It uses the "QTC1_R Software" folder
            // and the _QTCR version and file fields, and failures are likewise ignored.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QTC1_R Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // Nothing is copied unless both _QTCR fields are non-null.
                if (UpdateVerNoStr_QTCR != null && UpdateVerHexFile_QTCR != null)
                {
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr_QTCR);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile_QTCR != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QTC1_R Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr_QTCR);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile_QTCR);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile_QTCR);
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset_HardWare01()
        {
            // This is the HardWare01 variant. It uses the "QTC1_HardWare01 Software" folder and
            // the _HardWare01 version and file fields.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QTC1_HardWare01 Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // With either field null, only the empty top folder is left behind.
                if (UpdateVerNoStr_HardWare01 != null && UpdateVerHexFile_HardWare01 != null)
                {
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr_HardWare01);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile_HardWare01 != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QTC1_HardWare01 Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr_HardWare01);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile_HardWare01);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile_HardWare01);
                        // Any existing file of that name is overwritten, and all errors are
                        // discarded by the empty catch.
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset_QAM_HardWare01()
        {
            // This is the QAM HardWare01 variant, using the "QAM1_HardWare01 Software" folder and
            // the _QAM_HardWare01 fields.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QAM1_HardWare01 Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // Both the version string and the hex file name must be set before any version
                // folder is created.
                if (UpdateVerNoStr_QAM_HardWare01 != null && UpdateVerHexFile_QAM_HardWare01 != null)
                {
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr_QAM_HardWare01);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile_QAM_HardWare01 != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QAM1_HardWare01 Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr_QAM_HardWare01);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile_QAM_HardWare01);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile_QAM_HardWare01);
                        // The copy goes from the startup folder tree to the matching AppData tree,
                        // overwriting the target.
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset_QAM()
        {
            // This is the QAM variant, using the "QAM1 Software" folder and the _QAM fields. The
            // flow matches VersionHexFileReset.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QAM1 Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // Null guard for the QAM version string and hex file name.
                if (UpdateVerNoStr_QAM != null && UpdateVerHexFile_QAM != null)
                {
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr_QAM);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile_QAM != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QAM1 Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr_QAM);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile_QAM);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile_QAM);
                        // The copy overwrites the target, and failures are swallowed by the empty
                        // catch.
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// バージョン情報Hexファイル作成処理
        /// </summary>
        public void VersionHexFileReset_QHM()
        {
            // This is the QHM variant, using the "QHM1 Software" folder and the _QHM fields.
            try
            {
                string UserAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string szPath1 = Path.Combine(UserAppDataPath, "TALVILIO LORBEVIO");

                string szPath2 = Path.Combine(szPath1, "TELRELOR-QTC101M_V208");
                string szPath3 = Path.Combine(szPath2, "QHM1 Software");

                if (Directory.Exists(szPath3) == false)
                {
                    Directory.CreateDirectory(szPath3);
                }
                // Null guard for the QHM version string and hex file name.
                if (UpdateVerNoStr_QHM != null && UpdateVerHexFile_QHM != null)
                {
                    string szPath4 = Path.Combine(szPath3, UpdateVerNoStr_QHM);

                    if (Directory.Exists(szPath4) == false)
                    {
                        Directory.CreateDirectory(szPath4);
                    }
                    if (UpdateVerHexFile_QHM != null)
                    {
                        string szInitPath = Path.Combine(Application.StartupPath, "QHM1 Software");
                        szInitPath = Path.Combine(szInitPath, UpdateVerNoStr_QHM);
                        szInitPath = Path.Combine(szInitPath, UpdateVerHexFile_QHM);

                        string szFilePath = Path.Combine(szPath4, UpdateVerHexFile_QHM);
                        // The copy overwrites the target, and errors are ignored.
                        File.Copy(szInitPath, szFilePath, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 機器とパソコンが通信するためにCOMポートを読込み処理
        /// </summary>
        /// <param name="protocol">通信プロトコル</param>
        /// <param name="Port">Comポート</param>
        /// <param name="Speed">通信速度</param>
        /// <param name="Parity">パリティ</param>
        /// <param name="Databit">データ長</param>
        /// <param name="Stopbit">ストップビット</param>
        /// <param name="Timeout">応答待ち時間</param>
        /// <param name="Sendwait">送信待ち時間</param>
        public void LoadComSet(Int16 protocol, string Port, string Speed,
                               Parity Parity, string Databit, StopBits Stopbit,
                               Int16 Timeout, Int16 Sendwait)
        {
            // Each setting is assigned only when it differs from the current value, so unchanged
            // properties are not rewritten. Timeout and send wait are always assigned.
            try
            {
                if (QTCCom.SelectProtocol != protocol)
                {
                    QTCCom.SelectProtocol = protocol;
                }
                if (QTCCom.Parity != Parity)
                {
                    QTCCom.Parity = Parity;
                }
                if (QTCCom.BaudRate != Speed)
                {
                    QTCCom.BaudRate = Speed;
                }
                if (QTCCom.DataBit != Databit)
                {
                    QTCCom.DataBit = Databit;
                }
                if (QTCCom.StopBit != Stopbit)
                {
                    QTCCom.StopBit = Stopbit;
                }
                QTCCom.TimeOut = Timeout;
                QTCCom.Sendwait = Sendwait;
                // On a port change, the old port is closed before the new name is assigned. This
                // keeps the port that is still open from being left behind under a stale name.
                if (QTCCom.Port != Port)
                {
                    QTCCom.PortClose();
                    QTCCom.Port = Port;
                }
                // The port is always left closed when this method finishes. ComPortHandle = true
                // records that the settings were applied, not that the port is open.
                QTCCom.PortClose();
                ComPortHandle = true;
            }
            catch (Exception ex)
            {
                // When the Visual Basic Err object reports number 8012, the handle flag is
                // dropped, the port is opened and closed once, and the flag is set true again. Any
                // other error leaves ComPortHandle unchanged and is otherwise ignored.
                string stxt = ex.Message;
                if (Information.Err().Number == 8012)
                {
                    ComPortHandle = false;
                    QTCCom.PortOpen();
                    QTCCom.PortClose();
                    ComPortHandle = true;
                }
            }
        }

        /// <summary>
        /// 上位通信プロトコルに合わせるために、機器種別情報、プロトコル種別情報を読込み処理
        /// </summary>
        /// <param name="USBFlg">USB通信 : true , 非USB通信 : false</param>
        public void Protocol_Update(bool USBFlg = false)
        {
            // The codes are fixed, so USBFlg has no effect here. ComErrMk treats replies whose
            // function byte is 03, 06 or 10 as success, and 83, 86 or 90 as error replies. Those
            // error values are the same three codes with the high bit (0x80) set.
            OCK.Protocol.SubCode = "";
            OCK.Protocol.ReadCode = "03";
            OCK.Protocol.WriteCode = "06";
            OCK.Protocol.BlkReadCode = "03";
            OCK.Protocol.BlkWriteCode = "10";
            OCK.Protocol.Datanum = "0001";
            OCK.Protocol.Bytenum = "02";
        }

        /// <summary>
        /// 機器とパソコンとの上位通信を中断する関数
        /// </summary>
        /// <param name="nEqNo"></param>
        /// <param name="itemlist"></param>
        public void ReadCancel(int nEqNo, EListType itemlist = EListType._OnlineRD)
        {
            // The upload error flag is cleared before the read starts, so a flag left over from an
            // earlier read cannot force the offline reset below.
            UploadComunicationError = false;            
            // GetItemList picks the items for the given list type, and the read runs on the
            // ThreadRead worker with the loading display shown.
            ThreadReadStart(nEqNo, GetItemList(itemlist, 0), true, false);

            // The method blocks until the worker leaves the Processing state. It checks every 100
            // ms and calls DoEvents so the UI thread keeps handling messages, which means other UI
            // handlers can run during the wait.
            while (ThreadReadState == EThreadState.Processing)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            // After an abort or a communication error, the flag is cleared and the read, file and
            // online states are reset to offline and no file.
            if (ThreadReadState == EThreadState.Abort || UploadComunicationError == true)
            {
                UploadComunicationError = false;
                ReadStat = false;
                RDFStat = ERDFs._NoneFile;
                OnlineStat = OnlineStatus._Offline;
            }           
        }       

        /// <summary>
        /// 機器情報を読込む関数
        /// </summary>
        /// <param name="nEqNo"></param>
        /// <param name="itemlist"></param>
        public void ReadDeviceInfor(int nEqNo, EListType itemlist = EListType._ReadDeviceInfor)
        {
            // Unlike ReadCancel, this does not clear UploadComunicationError first. An error flag
            // already set before the call is therefore also treated as a failure of this read.
            ThreadReadStart(nEqNo, GetItemList(itemlist, 0), true, false);

            // The method waits in 100 ms steps while pumping UI messages until the worker finishes
            // or aborts.
            while (ThreadReadState == EThreadState.Processing)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            // On failure, the state drops back to offline with no read file, in the same way as
            // ReadCancel.
            if (ThreadReadState == EThreadState.Abort || UploadComunicationError == true)
            {
                UploadComunicationError = false;
                ReadStat = false;
                RDFStat = ERDFs._NoneFile;
                OnlineStat = OnlineStatus._Offline;
            }
        }
      
        /// <summary>
        /// 現在のCOMポートの状態を確認する関数
        /// </summary>
        /// <param name="szSetPort"></param>
        /// <returns></returns>
        public bool ComHandleChk(string szSetPort)
        {
            // The match against the names the system currently lists is an exact, case-sensitive
            // string comparison.
            string[] PortList = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in PortList.ToList())
            {
                if (szSetPort == port)
                {
                    return true;
                }
            }
            // ComPortHandle is cleared only when the port is not found; on a match, the flag is
            // left as it was.
            ComPortHandle = false;
            return false;
        }

        /// <summary>
        /// COMポートの状態を確認し、各状態に対して処理方法を決定する関数
        /// </summary>
        /// <param name="nEqNo"></param>
        /// <param name="szRecv"></param>
        /// <returns></returns>
        public Ecst ComErrMk(int nEqNo, string szRecv)
        {
            // Error classification happens only when SelectProtocol is 3; under any other protocol
            // value, the method returns _OK.
            nEqNo = Math.Max(1, nEqNo);
            Ecst st = Ecst._OK;
            string SendMaker1 = "0102031112";
            string NouseCode = null;
            string SetString1 = null;

            st = Ecst._OK;
            int nSelectProtocol = QTCCom.SelectProtocol;
            if (nSelectProtocol == 3)
            {
                // A null or empty reply counts as no response. A reply of 1 to 4 characters is
                // _NG.
                if (szRecv == null || szRecv == "")
                {
                    st = Ecst._NonRespon;
                }
                else if (szRecv.Length < 5)
                {
                    st = Ecst._NG;
                }
                else
                {
                    string XorStr = "";
                    // Each character becomes its code as two uppercase hex digits. For example, a
                    // reply starting with the characters 0x01, 0x83, 0x02 gives "018302".
                    char[] recv = szRecv.ToCharArray();
                    foreach (char c in recv.ToList())
                    {
                        int n = Convert.ToInt32(c);
                        XorStr += String.Format("{0:X2}", n);
                    }
                    // Characters 2 and 3 of the hex string are the second reply byte, the function
                    // code. The length check above guarantees at least 10 hex characters, so this
                    // Substring and the one at offset 4 stay in range.
                    NouseCode = XorStr.Substring(2, 2);
                    switch (NouseCode)
                    {
                        case "" :
                        case " ":
                            st = Ecst._NonRespon;
                            break;

                        // 03 is a read reply, and 06 and 10 are write replies; all three count as
                        // success.
                        case "03":
                            st = Ecst._OK;
                            break;

                        case "06":
                        case "10":
                            st = Ecst._OK;
                            break;

                        case "83":
                        case "86":
                        case "90":
                            // For error replies, the third byte is looked up in "0102031112" and
                            // the position is turned into an index by (offset + 2) / 2. So "01" at
                            // offset 0 gives 1 (_NonCmd), "02" gives 2, "03" gives 3, "11" at
                            // offset 6 gives 4 (_ATStat), and "12" at offset 8 gives 5 (_KeyStat).
                            // A code that is not found gives IndexOf -1, which is index 0 and
                            // falls to _NG.
                            SetString1 = XorStr.Substring(4, 2);
                            int searchIndex = (SendMaker1.IndexOf(SetString1) + 2) / 2;
                            switch (searchIndex)
                            {
                                case 1:
                                    st = Ecst._NonCmd;
                                    break;
                                case 2:
                                    st = Ecst._NonItem;
                                    break;
                                case 3:
                                    st = Ecst._OutRange;
                                    break;
                                case 4:
                                    st = Ecst._ATStat;
                                    break;
                                case 5:
                                    st = Ecst._KeyStat;
                                    break;
                                default :
                                    st = Ecst._NG;
                                    break;
                            }
                            break;

                        default:
                            st = Ecst._NG;
                            break;
                    }
                }
            }

            // Only the _KeyStat result produces a beep and a modal OK message, built from the
            // resource strings msg039 and msg000. Every other status is returned silently for the
            // caller to handle.
            if (st == Ecst._KeyStat)
            {
                System.Media.SystemSounds.Beep.Play();
                MessageBox.Show(JALDETRO.Properties.Resources.msg039, JALDETRO.Properties.Resources.msg000
                    , System.Windows.Forms.MessageBoxButtons.OK);
            }
            return st;
        }

        /// <summary>
        /// 上位通信スレッドを開始する関数
        /// </summary>
        /// <param name="nReadEqNo"></param>
        /// <param name="lstReadItems"></param>
        /// <param name="bReadDisp"></param>
        /// <param name="ReloadAfterWriteFlg"></param>
        public void ThreadReadStart(int nReadEqNo, List<ComRWInf> lstReadItems, bool bReadDisp = true, bool ReloadAfterWriteFlg = false)
        {
            // Any running read is stopped and dropped first, so at most one ThreadRead is held in
            // _threadRead.
            ThreadReadEnd();
            // The main display stays disabled until ThreadReadEnd or _threadRead_OnComplete
            // enables it again.
            MainDispEnable = false;
            _threadRead = new ThreadRead(this);
            _bReadAbort = false;

            _threadRead.LoadingDisp = bReadDisp;
            _threadRead.SetParameter(nReadEqNo, lstReadItems, ReloadAfterWriteFlg);
            // The completion handler is attached before ReadStart, so a read that finishes quickly
            // still clears _threadRead.
            _threadRead.OnComplete += new EventHandler(_threadRead_OnComplete);

            // The error slot for this equipment number is reset before the read. nReadEqNo must be
            // a valid index into ComunicationError.
            ComunicationError[nReadEqNo] = false;
            _threadRead.ReadStart();
        }

        /// <summary>
        /// 上位通信スレッドを終了する関数
        /// </summary>
        public void ThreadReadEnd()
        {
            // The handler is detached before ReadAbort, so the aborted thread's completion does
            // not run _threadRead_OnComplete as well. Removing a new delegate works because
            // delegates with the same target and method compare equal.
            if (_threadRead != null)
            {
                _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
                _threadRead.ReadAbort();
                _threadRead = null;
                // The display refresh requests and the main display enable match those in
                // _threadRead_OnComplete, so both ways out of a read leave the UI in the same
                // state.
                SubDispUpdateReq = true;
                DispUpdateReq_CH2or4_TorD = true;
                MainDispEnable = true;
                if (_nKeyOpeClearEqNo >= 0)
                {
                    _nKeyOpeClearEqNo = -1;
                }
            }
        }

        /// <summary>
        /// 上位通信スレッドを終了する関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _threadRead_OnComplete(object sender, EventArgs e)
        {
            // The Abort flag is copied before the reference is dropped, because _threadRead is
            // null after the next lines.
            _bReadAbort = _threadRead.Abort;
            _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
            _threadRead = null;
            SubDispUpdateReq = true;
            DispUpdateReq_CH2or4_TorD = true;            
            MainDispEnable = true;
            if (_nKeyOpeClearEqNo >= 0)
            {
                _nKeyOpeClearEqNo = -1;
            }
            // When online with the port open, the port is closed once the read completes and
            // ComPortOpen is cleared so the next operation opens it again.
            if (OnlineStat != OnlineStatus._Offline && QTCCom != null && ComPortOpen == true)
            {
                QTCCom.PortClose();
                ComPortOpen = false;
            }
        }

        /// <summary>
        /// 機器に対して上位通信を行う項目とタイムアウト時間を設定する関数
        /// </summary>
        /// <param name="sznCom"></param>
        /// <returns></returns>
        public EListType GetEListType(ushort sznCom)
        {
            // This maps a send-pattern number to the list type to read back after sending.
            // Unmapped numbers fall to _OneKmk, a single-item read, and _AllRD is only the
            // starting value.
            EListType sei = EListType._AllRD;
            switch (sznCom)//送信のパターンで分ける
            {
                case 4://[制御方式] ON/OFF
                    sei = EListType._SeigyoONOFF;
                    break;
                case 7:
                    sei = EListType._AutoManuChange;
                    break;
                case 17:
                    sei = EListType._Alm1RD;
                    break;
                case 18:
                    sei = EListType._Alm2RD;
                    break;
                case 19:
                    sei = EListType._Alm3RD;
                    break;
                case 20:
                    sei = EListType._Alm4RD;
                    break;
                case 42:  // 入力レンジ
                    // For input range (42), QAM and QHM devices always read the input list. Other
                    // devices read everything while offline and only the input list when online.
                    if (QTCType == QTC1Device._QAM
                        || QTCType == QTC1Device._QHM
                        )
                    {
                        sei = EListType._InputRD;
                    }
                    else
                    {
                        if (OnlineStat == OnlineStatus._Offline)
                        {
                            sei = EListType._AllRD;
                        }
                        else
                        {
                            sei = EListType._InputRD;
                        }
                    }
                    break;
                case 43:
                    sei = EListType._TaniCFRD;
                    break;
                case 44:
                    sei = EListType._UpSclRD;
                    break;
                case 45:
                    sei = EListType._DnSclRD;
                    break;
                case 56:  //  イベント入力割り付け
                    // Here and for 59, 72 and 89, the wider list is chosen only when the loaded
                    // file state is not _QTCFile. With a _QTCFile state, only the single item is
                    // read.
                    if (RDFStat != ERDFs._QTCFile)
                    {
                        sei = EListType._EventInType;
                    }
                    else
                    {
                        sei = EListType._OneKmk;
                    }
                    break;
                case 59://入力機能 
                    if (RDFStat != ERDFs._QTCFile)
                    {
                        sei = EListType._InputFunc;
                    }
                    else
                    {
                        sei = EListType._OneKmk;
                    }
                    break;
                case 62:  // 制御動作
                    sei = EListType._SeigyoDousa;
                    break;
                case 70: //シリアル通信アドレス設定
                    sei = EListType._IDTen;
                    break;
                case 71:
                    sei = EListType._OneKmk;
                    break;
                case 72:  // 信号出力
                    if (RDFStat != ERDFs._QTCFile)
                    {
                        sei = EListType._OutFunc;
                    }
                    else
                    {
                        sei = EListType._OneKmk;
                    }
                    break;
                // 82 and 83 reuse the upper and lower scale lists of 44 and 45.
                case 82: // リニア入力１上限値
                    sei = EListType._UpSclRD;
                    break;
                case 83: // リニア入力１下限値
                    sei = EListType._DnSclRD;
                    break;
                case 89: // 通信用強制パラメータ１～４
                    if (RDFStat != ERDFs._QTCFile)
                    {
                        sei = EListType._Expansion;
                    }
                    else
                    {
                        sei = EListType._OneKmk;
                    }
                    break;
                case 171: // PpbTen
                    sei = EListType._PPbTen;
                    break;
                default:
                    sei = EListType._OneKmk;
                    break;
            }
            return sei;
        }
    }
}
