namespace FileAccess
{
    /// <summary>
    /// exeと同じフォルダにある、dll\settings.configを作り、Textでパスを格納して保存しておく。
    /// </summary>
    //settingを設定出来るXMLシリアライズクラスを作成。
    public class Settings
    {
        /// <summary>
        /// パスを格納するプロパティ
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// デフォルト値
        /// </summary>
        public Settings()
        {
            // A new instance holds the literal "Text" until a path is assigned.
            this.Text = "Text";
        }
    }
}
