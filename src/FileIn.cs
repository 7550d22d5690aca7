namespace OfficeTurn
{
    using System;

    /// <summary>
    /// 文件列表中的一个文件
    /// </summary>
    public class FileIn
    {
        public string id;
        public string fileName;
        public string size;
        public string state;
        public DateTime addDate;
        public string path;
        public string pages;
        public string outpath;
    }
}
