/*
 * Holds the fields for one share: target platform, style, text, link, image paths and feed id.
 * Callers fill it in, and it is read when share requests are built. ToString prints only the
 * title, description, url, image url and feed id.
 */
using UnityEngine;

namespace Zalvolio
{
    public class ShareConfig
    {
        public SharePlatform scene;
        public ShareStyle style;
        public string title;
        public string desc;
        public string url;
        public string imgUrl;
        public string tagName;
        public string tumbImgUrl;
        public string imgText;
        public string shareType;
        public int feedId;

        public override string ToString()
        {
            return string.Format(@"title:{0}, desc:{1}, url:{2}, imgUrl:{3}, feedId:{4}", this.title, this.desc, this.url, this.imgUrl, this.feedId);
        }
    }
}
