/*
 * Builds the behaviac workspace and export folder paths for the current platform and points the
 * behaviac runtime at the exported XML trees.
 */
using UnityEngine;

/// <summary>
/// 行为树管理
/// </summary>
public class BTManager
{

    #region BTManager Config
    /// <summary>
    /// workspace文件路径
    /// </summary>
    public static string WorkspacePath
    {
        get
        {
            string path = "/Depends/Behaviac/Workspace";
            string absolutePath = string.Empty;

            // On Windows player and editor the path is absolute under Application.dataPath; any
            // other platform gets a relative path under Assets.
            if (Application.platform == RuntimePlatform.WindowsPlayer)
                absolutePath = Application.dataPath + path;
            else if (Application.platform == RuntimePlatform.WindowsEditor)
                absolutePath = Application.dataPath + path;
            else
                absolutePath = "Assets" + path;

            return absolutePath;
        }
    }

    /// <summary>
    /// workspace数据导出路径
    /// </summary>
    public static string WorkspaceExportPath
    {
        get
        {
            string path = "/Resources/Behaviac";
            string absolutePath = string.Empty;

            // Same platform rule as WorkspacePath, e.g. a dataPath of C:/Game/Assets gives
            // C:/Game/Assets/Resources/Behaviac.
            if (Application.platform == RuntimePlatform.WindowsPlayer)
                absolutePath = Application.dataPath + path;
            else if (Application.platform == RuntimePlatform.WindowsEditor)
                absolutePath = Application.dataPath + path;
            else
                absolutePath = "Assets" + path;

            return absolutePath;
        }
    }
    #endregion

    public static void Init()
    {
        // TutorialController.Start calls this before loading its tree, so the loader reads from
        // the export folder.
        behaviac.Workspace.Instance.FilePath = WorkspaceExportPath;
        behaviac.Workspace.Instance.FileFormat = behaviac.Workspace.EFileFormat.EFF_xml;
    }
}
