/*
 * Shows a print dialog and stores the chosen printer settings in a PrintStamp. The PrintStamp is
 * exposed as a plain object through Result. Run must be called before Result holds anything, and
 * Dispose releases the dialog.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrinterSupport {
    // 使用するプリンタをダイアログで選択する
    internal class Input : IDisposable {
        private PrintDialog dialog = new PrintDialog();
        private PrintStamp result;

        // 選択結果 (PrintStamp)
        public object Result {
            get {
                // Null until Run has been called; each later Run replaces the stamp with a new
                // one.
                return (this.result);
            }
        }

        public void Run() {
            this.result = new PrintStamp();
            // キャンセルの場合 Settings は null のまま
            if (this.dialog.ShowDialog() == DialogResult.OK) {
                this.result.Settings = this.dialog.PrinterSettings;
            }
        }

        public void Dispose() {
            this.dialog.Dispose();
        }
    }

    // ダイアログで選択されたプリンタ設定
    internal class PrintStamp {
        public PrinterSettings Settings;
    }
}
