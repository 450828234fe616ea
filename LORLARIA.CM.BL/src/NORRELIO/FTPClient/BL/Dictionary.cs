/*
 * Holds string identifiers for FTP client texts as static fields. Each value is its field name
 * with the prefix Dictionary_; for example, FTPUploadFilter holds Dictionary_FTPUploadFilter. The
 * class holds these identifiers only.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface;

namespace LORLARIA.CM.NORRELIO.FTPClient.BL
{
  public static class Dictionary
  {
    public static class Strings
    {
      public static string FTPValiation_BrakPliku = "Dictionary_FTPValiation_BrakPliku";
      public static string FTPValiation_ZleRozszerzenie = "Dictionary_FTPValiation_ZleRozszerzenie";
      public static string FTPValiation_RozmiarZaDuzy = "Dictionary_FTPValiation_RozmiarZaDuzy";
      public static string FTPValiation_SzerokoscZaDuza = "Dictionary_FTPValiation_SzerokoscZaDuza";
      public static string FTPValiation_WysokoscZaDuza = "Dictionary_FTPValiation_WysokoscZaDuza";
      public static string FTPUploadFilter = "Dictionary_FTPUploadFilter";
      public static string FTP_StatusLabelOK = "Dictionary_FTP_StatusLabelOK";
      public static string FTP_StatusLabelNO = "Dictionary_FTP_StatusLabelNO";
    }
  }
}
