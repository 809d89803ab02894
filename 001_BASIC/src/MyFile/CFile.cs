namespace MyFile
{
    using System;
    using System.Windows.Forms;
    using _BASIC;

    // SKELETON: signatures only; issue "MyFile.CFile is missing" fills in the bodies.
    public class CFile
    {
        public string GetCommonAppDataPath(string strSubDir) { throw new NotImplementedException(); }
        public string GetTempPath() { throw new NotImplementedException(); }
        public string GetDocumentsPath(string strSubDir) { throw new NotImplementedException(); }
        public string GetAbsPath(string strPath) { throw new NotImplementedException(); }
        public void CheckCreateDirectory(string strDir) { throw new NotImplementedException(); }
        public string GetLimitedPath(string strPath, int intMaxChars) { throw new NotImplementedException(); }
        public string GetCurrentTemporaryBitmapPath() { throw new NotImplementedException(); }
        public void DeleteTemporaryBitmapDir() { throw new NotImplementedException(); }
        public void AssumeCurrentCustomBitmap() { throw new NotImplementedException(); }
        public CDeviceSettings LoadDeviceParameter(IWin32Window owner) { throw new NotImplementedException(); }
        public bool SaveDeviceParameter(CDeviceSettings deviceSettings) { throw new NotImplementedException(); }
        public CDataloggerValues LoadDataloggerValues(IWin32Window owner) { throw new NotImplementedException(); }
        public bool SaveDataloggerValues(CDataloggerValues dataLogger) { throw new NotImplementedException(); }
        public string LoadMeasdataFileBpo(IWin32Window owner) { throw new NotImplementedException(); }
        public byte CheckCrc32(string strFile) { throw new NotImplementedException(); }
    }
}
