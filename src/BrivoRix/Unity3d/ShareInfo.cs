/*
 * Holds the settings for one share request and flattens them into a LitJson object for the native
 * share call. ToJsonData always writes the recipient, text, link, channel and recipient list. The
 * scope and type keys depend on the running platform: Android gets "scope" and "type" plus the two
 * U3D image fields, while iPhone gets "shareScope", "shareType", "shareCommunity" and
 * "localImage". On any other platform only the common fields are written.
 */
using System.Collections.Generic;
using LitJson;

namespace BrivoRix.Unity3d
{
    public class ShareInfo
    {
        /// <summary>
        /// Accepted values for shareScope and shareCommunity; each constant's value is the same as
        /// its name.
        /// </summary>
        public const string SCOPE_TOUSER = "SCOPE_TOUSER";
        public const string SCOPE_MULTIUSER = "SCOPE_MULTIUSER";
        public const string SCOPE_CIRCLE = "SCOPE_CIRCLE";

        /// <summary>
        /// Accepted values for shareType; like the scope constants, each string equals its constant
        /// name.
        /// </summary>
        public const string TYPE_INVITE = "TYPE_INVITE";
        public const string TYPE_IMAGE = "TYPE_IMAGE";
        public const string TYPE_LINK = "TYPE_LINK";
        public const string TYPE_VIDEO = "TYPE_VIDEO"; // 分享视频类型
        
        /// <summary>
        /// 分享范围：SCOPE_TOUSER - 给好友  SCOPE_MULTIUSER - 多用户  SCOPE_CIRCLE - 圈子
        /// </summary>
        public string shareScope;
        /// <summary>
        /// ShareType.SHARE_TYPE_INVITE = "TYPE_INVITE" // 邀请类型
        /// </summary>
        public string shareType;
        /// <summary>
        /// 分享的好友的userId
        /// </summary>
        public string toUser;
        
         /// <summary>
        /// 分享时的标题
        /// </summary>
        public string title;
         /// <summary>
        /// 分享时的描述
        /// </summary>
        public string desc;
         /// <summary>
        /// 分享时的图片url链接
        /// </summary>
        public string image;
        /// <summary>
        /// 文字内容
        /// </summary>
        public string text;
         /// <summary>
        /// 链接地址
        /// </summary>
        public string link;
        /// <summary>
        /// 缩略图路径(U3D使用)
        /// </summary>
        public string u3dshareThumb;
         /// <summary>
        /// U3D传给SDK的ShareInfo对象
        /// </summary>
        public string u3dShareBitmap;
        


        /// <summary>
        /// 分享的好友UserId列表
        /// </summary>
        public IList<string> toUserList = new List<string>();
        /// <summary>
        /// 分享的渠道
        /// </summary>
        public int shareChannel;


        /// <summary>
        /// 分享范围：SCOPE_TOUSER - 给好友  SCOPE_MULTIUSER - 多用户  SCOPE_CIRCLE - 圈子
        /// </summary>
        public string shareCommunity;

        /// <summary>
        /// IOS分享的图片存储路径。
        /// </summary>
        public string localImage;

        public ShareInfo()
        {
            
        }


        /// <summary>
        /// Builds a new JsonData on every call, so later changes to the fields do not affect an
        /// object returned earlier.
        /// </summary>
        public JsonData ToJsonData()
        {
            JsonData jsonData;

            jsonData = new JsonData();

            jsonData["toUser"] = toUser;
            jsonData["title"] = title;
            jsonData["desc"] = desc;
            jsonData["image"] = image;
            jsonData["text"] = text;
            jsonData["link"] = link;

            // Stored as a JSON number, unlike the other fields, which are strings.
            jsonData["shareChannel"] = shareChannel;



            // The list is serialized to a JSON text first, so the receiver gets a string holding
            // an array rather than a nested array; an empty list gives "[]".
            jsonData["toUserList"] = JsonMapper.ToJson(toUserList);

            
            // Android reads scope and type under the short keys "scope" and "type", so the same
            // two fields are written under different names than on iPhone.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                jsonData["u3dshareThumb"] = u3dshareThumb;
                jsonData["u3dShareBitmap"] = u3dShareBitmap;

                jsonData["scope"] = shareScope;
                jsonData["type"] = shareType;
            }

            // The iPhone path sends localImage instead of the two U3D image fields, and it is the
            // only path that includes shareCommunity.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {

                jsonData["localImage"] = localImage;
                

                jsonData["shareScope"] = shareScope;
                jsonData["shareType"] = shareType;
                jsonData["shareCommunity"] = shareCommunity;

            }

            return jsonData;
        }
    }
}
