/*
 * Reads and writes the program's folder paths, language and BOM preferences, using
 * ASSettingsHandler for paths written as hive\key text and Microsoft.Win32 registry keys directly
 * for product content data. The path getters read the user environment first and fall back to the
 * machine environment. AddCountrySuffixToPath chains three steps: GetLastProductLanguageId picks
 * the product language id, GetCurrentProductContent reads the current content name under that id,
 * and GetCurrentContentAttributes reads its country, language and region. It then rewrites the
 * machine environment values so later reads of DataPath, DataConfigFilePath and XSLTTransformPath
 * point into the country folder.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace Autodesk.RenreDex.ASSettings
{
  public class ASSettingsUtils
  {
    /// <summary>
    /// Value names stored under the user Settings\BOM key.
    /// </summary>
    private const string BOM_DSCModeVal = "UseDSCMode";
    private const string BOM_LastOpenTemplateVal = "LastOpenTemplate";
    private const string BOM_RdfViewerFileNameVal = "RdfViewerFileName";
    private static readonly string asCurrVer = "ACAD-5126:";
    private static readonly string asRegRoot0 = @"Software\Autodesk\AutoCAD\R24.1";
    private static readonly string asRegRoot = @"Software\Autodesk\AutoCAD\R24.1\ACAD-5126";
    /// <summary>
    /// Registry value names read from product content keys or written to the machine environment
    /// key.
    /// </summary>
    private static readonly string asLastUsedLang = "LastUsedProdLang";
    private static readonly string asCurrentContentRegKey = "Current";
    private static readonly string asCountryRegKey = "Country";
    private static readonly string asRegionRegKey = "Region Key";
    private static readonly string asLanguageRegKey = "Language";
    private static readonly string asDataPathRegKey = "DataPath";
    private static readonly string asDataConfigFilePathRegKey = "DataConfigFilePath";
    private static readonly string asXSLTTransformPathRegKey = "XSLTTransformPath";

    public static string ASSettingsPath_UserSettings
    {
      get { return @"HKEY_CURRENT_USER\Settings"; }
    }

    public static string DefaultSQLServerLocalDbInstanceName
    {
      get
      {
        return ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "DefaultSQLServerLocalDbInstanceName", "RenreDex2022") as string;
      }
    }

    public static string ASSettingsPath_MachineEnvironment
    {
      get { return @"HKEY_LOCAL_MACHINE\Environment"; }
    }

    public static string ASSettingsPath_UserEnvironment
    {
      get { return @"HKEY_CURRENT_USER\Environment"; }
    }

    public static string RenreDexJointPath
    {
      get { return ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "JointPath", "") as string; }
    }

    public static string RenreDexImagesPath
    {
      get { 
        bool valueExist = false;
        // The suffix is appended before the fallback check, so a missing user BinPath still yields
        // a string; the machine read then replaces it. With BinPath "C:\Prog" the result is
        // "C:\Prog\Steel\Support\Images\".
        string imagesPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserEnvironment, "BinPath", "", ref valueExist) + @"\Steel\Support\Images\";
        if (!valueExist)
          imagesPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "BinPath", "") + @"\Steel\Support\Images\";
        return imagesPath; }
    }

    public static string RenreDexDataPath
    {
      get { 
        bool valueExist = false;
        // The user value wins when present; the machine value is read only when valueExist comes
        // back false.
        string dataPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserEnvironment, "DataPath", "", ref valueExist);
        if (!valueExist)
          dataPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "DataPath", "");
        return dataPath; }
    }

    public static string RenreDexAddPath
    {
      get { 
        bool valueExist = false;
        string addPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserEnvironment, "AddPath", "", ref valueExist);
        if (!valueExist)
          addPath = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "AddPath", "");
        return addPath; }
    }

    public static string RenreDexNETAddInsPath
    {
      get { return ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "NETAddInsPath", "") as string; }
    }

    public static string RenreDexResourcesPath
    {
      get { return ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "ResourcesPath", "") as string; }
    }

    public static string getNecessaryViewsCurrentDataSource()
    {
      // Stays empty if GetValue throws, because the catch below discards the exception.
      string currentDataSource = "";
      try
      {
        string ASSettingsPath_NecessaryViewsConfig = ASSettingsPath_UserSettings + "\\NecessaryViewsConfig";
        currentDataSource = (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_NecessaryViewsConfig,
                        "DefaultDataSource", "0/kValvonixDetails");
        // A stored but empty value is treated like a missing one and replaced by the default.
        if (string.IsNullOrEmpty(currentDataSource))
          currentDataSource = "0/kValvonixDetails";
      }
      catch (Exception) { }
      return currentDataSource;
    }

    public static void setNecessaryViewsCurrentDataSource(string strDataSource)
    {
      try
      {
        string ASSettingsPath_NecessaryViewsConfig = ASSettingsPath_UserSettings + "\\NecessaryViewsConfig";
        // Any failure is discarded, so callers get no sign that the write did not happen.
        ASSettingsHandler.Instance.SetValue(ASSettingsPath_NecessaryViewsConfig, "DefaultDataSource", strDataSource);
      }
      catch (Exception) { }
    }

    public static String DatabaseConfigurationPath
    {
      get { return (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "DataConfigFilePath", ""); }
    }

    public static String XSLTTransformationsPath
    {
      get { return (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "XSLTTransformPath", ""); }
    }

    public static string BOM_DSCMode
    {
      get { return (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserSettings + "\\BOM", BOM_DSCModeVal, "0"); }
    }

    public static string BOM_LastOpenTemplate
    {
      get { return (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserSettings + "\\BOM", BOM_LastOpenTemplateVal, "-1"); }
      set
      {
        // Null or empty values are ignored, so this setter cannot clear the stored template.
        if (!String.IsNullOrEmpty(value))
          ASSettingsHandler.Instance.SetValue(ASSettingsPath_UserSettings + "\\BOM", BOM_LastOpenTemplateVal, value);
      }
    }

    public static string BOM_RdfViewerFileName
    {
      get { return (string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserSettings + "\\BOM", BOM_RdfViewerFileNameVal, ""); }
      set
      {
        if (!String.IsNullOrEmpty(value))
          ASSettingsHandler.Instance.SetValue(ASSettingsPath_UserSettings + "\\BOM", BOM_RdfViewerFileNameVal, value);
      }
    }

    public static int InstalledLanguageID
    {
      get
      {
        bool valueExist = false;
        // The cast unboxes, so the stored value and the default must both be int.
        int languageId = (int)ASSettingsHandler.Instance.GetValue(ASSettingsPath_UserEnvironment, "Language", 9 /* English */, ref valueExist);
        if (!valueExist)
          languageId = (int)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment, "Language", 9 /* English */, ref valueExist);
        return languageId;
      }
    }

    public static bool AddCountrySuffixToPath()
    {
      // With id "409" the content key is asRegRoot + ":409\ProductSpecific\Content".
      string prodId = GetLastProductLanguageId();
      string prodSpecificContentPath = string.Format(@"{0}:{1}\ProductSpecific\Content", asRegRoot, prodId);
      string currentContent = GetCurrentProductContent(prodSpecificContentPath);
      string country, regionKey;
      int language;
      GetCurrentContentAttributes(prodSpecificContentPath + "\\" + currentContent, out country, out language, out regionKey);

      string countryDataPath = Path.Combine((string)ASSettingsHandler.Instance.GetValue(ASSettingsPath_MachineEnvironment,
        asDataPathRegKey, ""), country);
      // The country folder sits directly under the machine DataPath, for example "C:\Data" with
      // country "X" gives "C:\Data\X".
      bool isDataPath = System.IO.Directory.Exists(countryDataPath);
      if (isDataPath)
      {
        ASSettingsHandler.Instance.SetValue(ASSettingsPath_MachineEnvironment, asDataPathRegKey, countryDataPath);
        // A language of -1 means no usable value was read, so the stored language is kept.
        if (language > -1) ASSettingsHandler.Instance.SetValue(ASSettingsPath_MachineEnvironment, asLanguageRegKey, language);
        if (!string.IsNullOrEmpty(regionKey)) ASSettingsHandler.Instance.SetValue(ASSettingsPath_MachineEnvironment, asRegionRegKey, regionKey);
      }
      // This check runs even when the country folder is missing; then the Configuration folder
      // cannot exist either and the result stays false. So true is returned only when both folders
      // exist.
      string configPath = Path.Combine(countryDataPath, "Configuration");
      if (Directory.Exists(configPath))
        ASSettingsHandler.Instance.SetValue(ASSettingsPath_MachineEnvironment, asDataConfigFilePathRegKey, configPath);
      else
        isDataPath = false; // to prevent retrying to an invalid path

      string xsltTransRelativePath = @"Shared\Support\Transformations";
      string xsltTransformPath = Path.Combine(countryDataPath, xsltTransRelativePath);
      // The XSLT path is updated when present but has no effect on the return value.
      if (Directory.Exists(xsltTransformPath))
        ASSettingsHandler.Instance.SetValue(ASSettingsPath_MachineEnvironment, asXSLTTransformPathRegKey, xsltTransformPath);
      return isDataPath;
    }

    private static void GetCurrentContentAttributes(string prodSpecificContentPath,
      out string country, out int language, out string regionKey)
    {
      // These defaults are returned unchanged when the content key does not exist.
      country = regionKey = string.Empty;
      language = -1;
      // Content attributes are read only from the machine hive, unlike the current content name.
      RegistryKey rkPSC = Registry.LocalMachine.OpenSubKey(prodSpecificContentPath);
      if (rkPSC != null)
      {
        country = rkPSC.GetValue(asCountryRegKey, country) as string;
        regionKey = rkPSC.GetValue(asRegionRegKey, regionKey) as string;
        // Passing -1 as the default keeps -1 when the value is absent. A value stored with a
        // non-integer registry type also becomes null here and leaves -1.
        int? langRegVal = rkPSC.GetValue(asLanguageRegKey, language) as int?;
        if (langRegVal.HasValue) language = langRegVal.Value;
        rkPSC.Close();
      }
    }

    private static string GetCurrentProductContent(string prodSpecificContentPath)
    {
      string ret = string.Empty;
      // The user hive takes precedence; the machine hive is opened only when the user key is
      // missing.
      RegistryKey rkPSC = Registry.CurrentUser.OpenSubKey(prodSpecificContentPath);
      if (rkPSC == null)
        rkPSC = Registry.LocalMachine.OpenSubKey(prodSpecificContentPath);

      if (rkPSC != null)
      {
        // Returns null when the key exists but has no Current value.
        ret = rkPSC.GetValue(asCurrentContentRegKey) as string;
        rkPSC.Close();
      }
      return ret;
    }

    public static string GetLastProductLanguageId()
    {
      bool regValFound = false;
      // Default id is the UI culture LCID in hexadecimal, for example LCID 1033 gives "409".
      string prodLangId = Thread.CurrentThread.CurrentUICulture.LCID.ToString("X"); ;
      RegistryKey rk = Registry.CurrentUser.OpenSubKey(asRegRoot);
      if (rk != null)
      {
        prodLangId = rk.GetValue(asLastUsedLang, prodLangId) as string;
        rk.Close();
        // Set whenever the user root key exists, even if LastUsedProdLang is absent and the
        // culture default was kept, so the machine scan is skipped.
        regValFound = true;
      }
      if (!regValFound)
      {
        // loop through all product subkeys to find content and language info. relevant for installation
        rk = Registry.LocalMachine.OpenSubKey(asRegRoot0);
        if (rk != null)
        {
          string[] allProducts2020 = rk.GetSubKeyNames();
          rk.Close();
          for (int i = 0; i < allProducts2020.Length; i++)
          {
            // Takes the first subkey name, in GetSubKeyNames order, that starts with the prefix.
            // For example "ACAD-5126:409" yields "409".
            if (allProducts2020[i].StartsWith(asCurrVer))
            {
              prodLangId = allProducts2020[i].Replace(asCurrVer, "");
              regValFound = true;
              break;
            }
          }
        }
      }
      return prodLangId;
    }
  }
}
