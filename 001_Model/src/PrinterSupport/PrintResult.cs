/*
 * An explicit cast turns a PrintResultData into a PrintResult that keeps only its Code; the error
 * code and message stay on the struct and are not copied.
 */
namespace PrinterSupport {
    // 印刷結果 (ヘルパープログラムからの戻り値)
    internal struct PrintResultData {
        public string Code;
        public string ErrorCode;
        public string ErrorMessage;
    }

    internal class PrintResult {
        private string code;

        public string Code {
            get {
                return (this.code);
            }
        }

        public static explicit operator PrintResult(PrintResultData data) {
            PrintResult result = new PrintResult();
            result.code = data.Code;
            return (result);
        }
    }
}
