using System;
using System.Net;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Specialized;

using System.Diagnostics;
using ConfigModel;

namespace PrinterSupport {
    // ローカルプリンタ印刷を行う
    //
    using System.Runtime.InteropServices;
    using System.Drawing.Printing;

    // AbstractPrinter
    // 印刷命令
    //   ※クライアントから印刷する場合、プリンタキュー名はLocalだけで固定しておくこと。
    //       お客で変更が発生した場合の表示をこちらでできなくするため。
    //       アプリからは 既定のプリンタで という題名で表れればOK。

    // Usefull Site
    //   http://www.c-sharpcorner.com/2/printingsteps.asp

    // s -> [PrintRawFile] -> p
    // s - 中間ファイル作成
    // p - ポートに移動

    // PrintRawFile -> uniprintg + iprintaut + iprint + uniprintp

    internal class PrinterReport : PrinterBase {

        //--------
        #region protected + public methods

        public override string ResolvePrinterName(string path, bool deleteAfterPrint, bool showDialog) {
            // ローカルプリンタにデータ送信
            // path - 移す先のファイルのパス
            // deleteAfterPrint - プリントアウト後に消去する
            // showDialog - 使用可能なプリンタをダイアログで選択

            // ローカルプリンタに送信する
            ProcessStartInfo info = new ProcessStartInfo();

            // ヘルパープログラム呼び出し
            info.FileName = "PrintRawFile.exe";

            // rawデータ送信元
            info.Arguments = Quote(path);

            PrinterSettings ps = this.SelectPrinter(ref showDialog, info.FileName);
            if (ps == null) return ("-1");

            int nCopies = ps.Copies;
            string printerName = ps.PrinterName;
            StringDictionary sd = Project.AppSettings.GetSection("[Device]");
            info.Arguments += " " + Quote(printerName);
            info.Arguments += " " + Quote(sd["uniprintg"]);
            info.Arguments += " " + Quote(sd["iprintaut"]);
            info.Arguments += " " + Quote(sd["iprint"]);
            info.Arguments += " " + Quote(sd["uniprintp"]);

            PrinterSettings dps = new PrinterSettings();
            if (dps.PrinterName == printerName) {
                info.Arguments += " " + 0;
            }
            else {
                info.Arguments += " " + 1;
            }

            info.Arguments += " " + nCopies;
            info.Arguments += " " + 5;
            info.Arguments += " " + true;
            info.Arguments += " " + deleteAfterPrint;
            Debug.WriteLine(info.Arguments);

#if (RELEASE_BUILD || DEBUG_BUILD)
            PrintResult result = (PrintResult)this.StartProcess(info);
            return (result.Code);
#else
            PrintResultData prd;
            prd.Code = "0";
            prd.ErrorCode = "0";
            prd.ErrorMessage = "SUCCESS";
            PrintResult result = (PrintResult)prd;
            return (result.Code);
#endif
        }

        public override int GetCopies() {
            return (base.GetCopies());
        }

        public override string GetDocumentName() {
            return (base.GetDocumentName());
        }

        public override int GetPageCount() {
            return (base.GetPageCount());
        }

        #endregion

        #region private methods

        private static string Quote(string value) {
            if (value == null) return ("\"\"");
            return ("\"" + value.Replace("\"", "\\\"") + "\"");
        }

        private PrinterSettings SelectPrinter(ref bool showDialog, string fileName) {
            // dialog or Firell
            if (showDialog) {
                // Dialog
                Input iDialog = new Input();
                iDialog.Run();
                // ユーザーが使用するプリンタを選択
                PrinterSettings ps = ((PrintStamp)iDialog.Result).Settings;
                if (ps == null) return (null);
                // 使用しない
                iDialog.Dispose();

                return (ps);
            }
            else {
                PrinterSettings ps = new PrinterSettings();
                // ローカル印刷（ホスト確認不要）
                //   もし、アプリケーションのソースを外部から参照するようにしてしまうと ここがうまくうまくいかない
                string hostName = Dns.GetHostName().ToLower();
                ps.PrinterName = string.Format(@"{0}_{1}", hostName, "Local");
                if (ps.IsValid == false) {
                    Debug.WriteLine("A printer which suitable for printing doesn't exist.");
                    Debug.WriteLine(
                        string.Format(
                        "This application was stopped in the original scrip : SelectPrinter"
                    ));
                    Debug.WriteLine("Something Error.");
                    return (null);
                }

                return (ps);
            }
        }

        private void ApplySettings(object settings) {
            // paperKind(base:AbstractPrinter)参照
            // cutQty(base:AbstractPrinter)参照
        }
        #endregion

        private class PrinterFileEntry {
            private string fileName;
            private bool printable;

            public string FileName {
                get {
                    return (this.fileName);
                }
                set {
                    this.fileName = value;
                }
            }

            public bool IsPrintable() {
                return (this.printable);
            }

            public void SetPrintable(bool printable) {
                this.printable = printable;
            }

            public PrinterFileEntry() {
            }
        }
    }
}
