namespace ocr_cs
{
    /// <summary>
    /// path[4] selects the output, "0" for .txt and "1" for .doc; Program.Main fills all five.
    /// </summary>
    class Params
    {
        // path[0]输入文件路径
        // path[1]首文件 暂时不用参数
        // path[2]起始index
        // path[3]最后index
        public static string[] path = new string[] { "path", "单双面", "起始index", "最后index", "txt or doc"};
    }
}
