using System;
using System.Diagnostics;
using System.IO;

namespace ConsoleApp2
{
    class Program
    {
        /// <summary>
        /// 主入口点。
        /// </summary>
        static void Main(string[] args)
        {
            //現在のアセンブリ取得
            string AssemblyAllPath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            //ファイル名を取得
            string ExeName = System.IO.Path.GetFileName(AssemblyAllPath);
            // The leading directory separator means only the final "\name.exe" segment is stripped below,
            // though Replace removes every occurrence, so a folder containing the same "\name.exe"
            // text would also be cut.
            ExeName = Path.DirectorySeparatorChar + ExeName;

            //exeまでのパスを取り出し
            string AssemblyCurrentDirectory = (AssemblyAllPath.Replace(ExeName, ""));


            //取説のファイル名
            string manualName = @"TDP49manual.pdf";

            //フルPath取り出し
            string manualFullPath = Path.Combine(AssemblyCurrentDirectory, manualName);

            // Process.Start hands the PDF to the shell, so a missing file or no associated viewer
            // both throw here and lead to the online prompt.
            try
            {
             
                //呼び出してみる
                Process.Start(manualFullPath);
            }

            //Exceptionが起こる＝取説ダウンロードしていない場合
            catch (System.SystemException)
            {
                //問い合わせしてみる
                const string message = "取説がダウンロードされていません。Webにアクセスしますか？"+"\n"+"ヒント：取説をダウンロードしておくと、オフラインでも取説をみることができます";
                const string caption = "質問";
                // Cancel and No both end the program without opening anything; only Yes goes
                // online.
                System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
                System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Warning;
                // Button2 makes No the default, so pressing Enter does not open the web copy.
                System.Windows.Forms.MessageBoxDefaultButton defaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;

                //　MessageBoxの窓を開く
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons, icon, defaultButton);
                //　結果によって行う処理を書く

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    //ネットにアクセス
                    Process.Start("http://www.manual-vendor.example/data/manual/TDP4921_1_20180530F.pdf");
                }
            }
        }
    }
}
