/*
 * Builds the JSON configuration strings passed to the update library for an app update, a first
 * source extraction and a plain source update. Each builder fills a format template with the
 * persistent data path, the current version string, the server list and a service id. The
 * APK-based paths come from Android calls through UnityPlayer's current activity. The server lists
 * are static and read when a config is built, so SwitchToMiddleServer changes only configs built
 * after it is called.
 */
using MiniJSON;
using System.Security;
using System.Text;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

public class UpdateConfig
{
    /// <summary>
    /// Each service id is inserted into the JSON without quotes, so it appears there as a bare
    /// value.
    /// </summary>
    private const string AppServiceId = "APP_SERVICE_ID_PLACEHOLDER";
    private const string SourceServiceId = "SOURCE_SERVICE_ID_PLACEHOLDER";
    /// <summary>
    /// This file is read from the APK assets during the first extraction.
    /// </summary>
    private const string BuiltinSourceFileName = "zennemex_resource.png";

    /// <summary>
    /// Not readonly, so SwitchToMiddleServer can replace it.
    /// </summary>
    private static string[] AppServerList = new string[]
    {
        "tcp://updates.example:20021",
        "tcp://203.0.113.1:20021",
        "tcp://203.0.113.2:20021",
        "tcp://203.0.113.3:20021",
        "tcp://203.0.113.4:20021",
        "tcp://203.0.113.5:20021",
        "tcp://203.0.113.6:20021",
        "tcp://203.0.113.7:20021",
        "tcp://203.0.113.8:20021",
        "tcp://203.0.113.9:20021",
        "tcp://203.0.113.10:20021",
        "tcp://updates.example:20023",
        "tcp://203.0.113.1:20023",
        "tcp://203.0.113.2:20023",
        "tcp://203.0.113.3:20023",
        "tcp://203.0.113.4:20023",
        "tcp://203.0.113.5:20023",
        "tcp://203.0.113.6:20023",
        "tcp://203.0.113.7:20023",
        "tcp://203.0.113.8:20023",
        "tcp://203.0.113.9:20023",
        "tcp://203.0.113.10:20023",
        "tcp://updates.example:20025",
        "tcp://203.0.113.1:20025",
        "tcp://203.0.113.2:20025",
        "tcp://203.0.113.3:20025",
        "tcp://203.0.113.4:20025",
        "tcp://203.0.113.5:20025",
        "tcp://203.0.113.6:20025",
        "tcp://203.0.113.7:20025",
        "tcp://203.0.113.8:20025",
        "tcp://203.0.113.9:20025",
        "tcp://203.0.113.10:20025"
    };

    private static string[] SourceServerList = new string[]
    {
        "tcp://updates.example:20021",
        "tcp://203.0.113.1:20021",
        "tcp://203.0.113.2:20021",
        "tcp://203.0.113.3:20021",
        "tcp://203.0.113.4:20021",
        "tcp://203.0.113.5:20021",
        "tcp://203.0.113.6:20021",
        "tcp://203.0.113.7:20021",
        "tcp://203.0.113.8:20021",
        "tcp://203.0.113.9:20021",
        "tcp://203.0.113.10:20021",
        "tcp://updates.example:20023",
        "tcp://203.0.113.1:20023",
        "tcp://203.0.113.2:20023",
        "tcp://203.0.113.3:20023",
        "tcp://203.0.113.4:20023",
        "tcp://203.0.113.5:20023",
        "tcp://203.0.113.6:20023",
        "tcp://203.0.113.7:20023",
        "tcp://203.0.113.8:20023",
        "tcp://203.0.113.9:20023",
        "tcp://203.0.113.10:20023",
        "tcp://updates.example:20025",
        "tcp://203.0.113.1:20025",
        "tcp://203.0.113.2:20025",
        "tcp://203.0.113.3:20025",
        "tcp://203.0.113.4:20025",
        "tcp://203.0.113.5:20025",
        "tcp://203.0.113.6:20025",
        "tcp://203.0.113.7:20025",
        "tcp://203.0.113.8:20025",
        "tcp://203.0.113.9:20025",
        "tcp://203.0.113.10:20025"
    };

    private static readonly string[] AppMiddleServerList = new string[]
    {
        "tcp://middle.updates.example:10001",
        "tcp://middle.updates.example:10003",
        "tcp://middle.updates.example:10005",
        "tcp://203.0.113.11:10001",
        "tcp://203.0.113.11:10003",
        "tcp://203.0.113.11:10005",
        "tcp://203.0.113.12:10001",
        "tcp://203.0.113.12:10003",
        "tcp://203.0.113.12:10005"
    };

    private static readonly string[] SourceMiddleServerList = new string[]
    {
        "tcp://middle.updates.example:10001",
        "tcp://middle.updates.example:10003",
        "tcp://middle.updates.example:10005",
        "tcp://203.0.113.11:10001",
        "tcp://203.0.113.11:10003",
        "tcp://203.0.113.11:10005",
        "tcp://203.0.113.12:10001",
        "tcp://203.0.113.12:10003",
        "tcp://203.0.113.12:10005"
    };

    /// <summary>
    /// Joins the entries as quoted, comma-separated items for a JSON array; ["a","b"] gives "a","b"
    /// (each item in quotes, with no brackets), and an empty array gives an empty string.
    /// </summary>
    private static string GetServerListStr(string[] serverList)
    {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < serverList.Length; i++)
        {
            builder.Append(string.Format("\"{0}\"", serverList[i]));
            if (i < serverList.Length - 1)
            {
                builder.Append(",");
            }
        }
        return builder.ToString();
    }

    /// <summary>
    /// Replaces the arrays used by later configs; configs built before this call keep their own
    /// lists.
    /// </summary>
    public static void SwitchToMiddleServer()
    {
        AppServerList = AppMiddleServerList;
        SourceServerList = AppMiddleServerList;
    }

    /// <summary>
    /// Works only in an Android player, asking the plugin class for the installed APK's absolute
    /// path and returning null when the plugin returns the string "error".
    /// </summary>
    public static string GetCurrentVersionApkPath()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (jc == null)
        {
            return null;
        }
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (jo == null)
        {
            return null;
        }
        AndroidJavaObject _obj = new AndroidJavaObject("cu_iipsmobile.CuIIPSMobile");
        if (_obj == null)
        {
            return null;
        }
        string path = _obj.Call<string>("GetApkAbsPath", jo);
        if (path == "error")
        {
            Debug.Log("getpath failed");
            return null;
        }
        else
        {
            Debug.LogFormat("getpath success  path:{0}", path);
            return path;
        }
    }

    /// <summary>
    /// Same lookup as GetCurrentVersionApkPath, but it wraps the result as an in-APK asset path.
    /// </summary>
    public static string GetFirstExtractIfsPath()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (jc == null)
        {
            return null;
        }
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (jo == null)
        {
            return null;
        }
        AndroidJavaObject _obj = new AndroidJavaObject("cu_iipsmobile.CuIIPSMobile");
        if (_obj == null)
        {
            return null;
        }
        string path = _obj.Call<string>("GetApkAbsPath", jo);
        if (path == "error")
        {
            Debug.Log("getpath failed");
            return null;
        }
        else
        {
            Debug.LogFormat("getpath success  path:{0}", path);
            string configIfsPath = "apk://" + path + "?assets/" + BuiltinSourceFileName;
            Debug.LogFormat("configapkpath:{0}", configIfsPath);
            return configIfsPath;
        }
    }

    /// <summary>
    /// Format slots: {0} the persistent data path, used for logs and diff files; {1} the current
    /// version; {2} the APK path; {3} the server list; {4} the service id. A null APK path formats
    /// as an empty string.
    /// </summary>
    public static string GetAppUpdateConfig(string versionCode)
    {
        string apkPath = GetCurrentVersionApkPath();
        // Doubled braces are literal JSON braces within string.Format, and doubled quotes are
        // literal quotes within the verbatim string.
        string config = string.Format(@"{{
				""m_update_type"":4,
				""log_debug"":true,
				""log_error"":true,
				""apollo_path"":""{0}"",
				""User_Data"":""1231241"",
				""log_save_path"":""{0}"",
                ""basic_diffupdata"":
                {{
                    ""m_diff_config_save_path"" : ""{0}"",
                    ""m_diff_temp_path"" : ""{0}"",
                    ""m_nMaxDownloadSpeed"" : 10240000,
                    ""m_apk_abspath"" : ""{2}""
                }},
                ""basic_version"":
                {{
					""m_protocol_version"":9,
                    ""m_retry_count"":33,
					""m_server_url_list"":[{3}],
                    ""m_app_id"" : 1,
					""m_service_id"":{4},
					""m_retry_interval_ms"":10,
					""m_connect_timeout_ms"":1000,
					""m_update_type"":4,
                    ""m_current_version_str"" : ""{1}""
                }}
            }}", Application.persistentDataPath, versionCode, apkPath, GetServerListStr(AppServerList), AppServiceId);
        return config;
    }

    public static string GetSourceUpdateFirstExtractConfig(string versionCode = "0.0.1.0")
    {
        string configIfsPath = GetFirstExtractIfsPath();
        // Format slots: {0} and {1} the persistent data path, {2} the in-APK asset path, {3} its
        // file name, {4} the version, {5} the source server list, {6} the service id.
        string config = string.Format(@"
				{{
					""m_update_type"":5,
					""log_debug"":true,
					""log_error"":true,
					""log_save_path"":""{0}"",
                    ""apollo_path"":""{0}"",
					""User_Data"":""1231241"",
					""log_save_path"":""{0}"",
					""basic_version"":
					{{
						""m_protocol_version"":9,
	                    ""m_retry_count"":33,
						""m_server_url_list"":[{5}],
	                    ""m_app_id"" : 1,
						""m_service_id"":{6},
						""m_retry_interval_ms"":10,
						""m_connect_timeout_ms"":1000,
						""m_update_type"":5,
	                    ""m_current_version_str"" : ""{4}""
					}},
					""first_extract"":
					{{
						""m_ifs_extract_path"":""{0}"",
						""m_ifs_res_save_path"":""{0}"",
						""filelist"":
						[
		 					{{
								""filepath"":""{2}"",
								""filename"":""{3}""
							}}
		 				]
					}},
					""full_diff"":
					{{
						""m_ifs_save_path"":""{0}"",
						""m_file_extract_path"":""{1}""
					}}	
				}}", Application.persistentDataPath, Application.persistentDataPath, configIfsPath, BuiltinSourceFileName, versionCode,
            GetServerListStr(SourceServerList), SourceServiceId);
        return config;
    }

    /// <summary>
    /// Format slots: {0} and {1} the persistent data path, {2} the version, {3} the source server
    /// list, {4} the service id.
    /// </summary>
    public static string GetSourceUpdateConfig(string versionCode)
    {
        string config = string.Format(@"
				{{
					""m_update_type"":5,
					""log_debug"":true,
					""log_error"":true,
					""apollo_path"":""{0}"",
					""User_Data"":""1231241"",
					""log_save_path"":""{0}"",
					""basic_version"":
					{{
						""m_protocol_version"":9,
	                    ""m_retry_count"":33,
						""m_server_url_list"":[{3}],
	                    ""m_app_id"" : 1,
						""m_service_id"":{4},
						""m_retry_interval_ms"":10,
						""m_connect_timeout_ms"":1000,
						""m_update_type"":5,
	                    ""m_current_version_str"" : ""{2}""
					}},
					""full_diff"":
					{{
						""m_ifs_save_path"":""{0}"",
						""m_file_extract_path"":""{1}""
					}}	
				}}", Application.persistentDataPath, Application.persistentDataPath, versionCode, GetServerListStr(SourceServerList), SourceServiceId);
        return config;
    }
}
