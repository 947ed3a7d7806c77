/*
 * Reads the bracketed section of a notice string as comma-separated key=value pairs. It copies the
 * pairs whose key is listed in NoticeShowConfig.keys into the notice's config dictionary, and keys
 * absent from the content keep their defaults.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

    /// <summary>
    /// 广告等公告信息的解析类，统一解析，便于维护
    /// </summary>
public class NoticeParser
{
        public void Parse(string content, ref NoticeInfo info)
        {
            Dictionary<string, string> configDic = new Dictionary<string, string>();
            // Takes the text between the first '[' and the first ']': for "x[h=8,wnd=main]y" that
            // is "h=8,wnd=main".
            string notsplitconfigStr = content.Substring(content.IndexOf('[') + 1, content.IndexOf(']') - content.IndexOf('[') - 1);
            string[] splitConfigStr = notsplitconfigStr.Split(',');
            foreach (string s in splitConfigStr)
            {
                // A piece without '=' is skipped, and with several '=' only the first two parts
                // count, so "a=b=c" stores b under a; a repeated key keeps its last value.
                string[] configLine = s.Split('=');
                if (configLine.Length > 1)
                {
                    if (configDic.ContainsKey(configLine[0]))
                    {
                        configDic[configLine[0]] = configLine[1];
                    }
                    else
                    {
                        configDic.Add(configLine[0], configLine[1]);
                    }
                }
            }


            for (int index = 0; index < NoticeShowConfig.keys.Length; index++)
            {
                string value = string.Empty;
                if (configDic.TryGetValue(NoticeShowConfig.keys[index], out value))
                {
                    // The indexer adds keys that have no default, such as "sort"; content keys
                    // outside the list are dropped.
                    info.config.noticeConfigDic[NoticeShowConfig.keys[index]] = value;
                    
                }
            }

        }

}
