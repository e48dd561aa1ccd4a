/*
 * Turns a numeric type code into a new, empty Thrift object of the class tied to that code, so a
 * caller holding only the short code can get an instance of the matching class. All the work
 * happens in the static createMessage, a single switch in which every case label builds and
 * returns its own instance at once. No fields or caches exist, so calls share no state through
 * this code and may come in any order. A code with no case label falls to the default branch,
 * which writes one error line through ClientLog.Instance, and the method then returns null. This
 * code sets none of the returned object's fields.
 */
namespace IxbeLix
{
  using System.Runtime.CompilerServices;
  using Thrift.Protocol;
  using UnityEngine;
  /// <summary>
  /// Has no instance fields or instance methods; its only behaviour is the static factory below, so
  /// createMessage can be called without ever creating an SCMessageHelper.
  /// </summary>
  public class SCMessageHelper {

    /// <summary>
    /// Empty constructor; like the factory it carries NoInlining, which tells the runtime not to
    /// inline it into callers. Creating an instance sets up nothing, and createMessage depends on
    /// no instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SCMessageHelper() {}

    /// <summary>
    /// Returns a fresh TBase for the given code, or null when no case label matches. The switch
    /// takes exactly one branch: a matching label constructs its class and returns it at once, and
    /// only an unmatched code leaves the switch to reach the log call and the null return. For
    /// example, createMessage(2005) returns a new SCChatMsg, while createMessage(2017) logs
    /// "Unknown sc msg type: 2017" and returns null. TBase from Thrift.Protocol declares
    /// Read(TProtocol), so a caller can fill the empty object from a protocol; this method calls
    /// neither Read nor Write.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static TBase createMessage(short type) {
      // Case labels run in rising order from 2001 up to 2536, with some numbers skipped. C# does
      // not allow two labels with the same value, so each code maps to at most one class, and the
      // order of the labels has no effect on which branch runs. Any short below 2001, such as 0 or
      // -1, or above 2536, such as 32767, goes to default.
      switch (type) {
        // Lowest label: createMessage(2001) matches here and returns without reaching the code
        // after the switch. Every case ends in return rather than break, so no case can run on
        // into the next one, and no matched case writes to the log.
        case 2001:
          {
            // The expression after each return must convert to TBase, the method's return type.
            // Every class named in these cases therefore has to be usable as a TBase, and a case
            // naming a class that is not will not build.
            return new SCUserInfoMsg();
          }
        case 2002:
          {
            return new SCSystemInfoMsg();
          }
        case 2003:
          {
            return new SCStartPrepareDanceMsg();
          }
        case 2004:
          {
            return new SCDanceStatusMsg();
          }
        // The result is typed as TBase, so a caller that needs the concrete class has to test it.
        // For 2005, `result as SCChatMsg` yields the object, while `as` with any other class
        // yields null and a direct cast to another class throws InvalidCastException.
        case 2005:
          {
            return new SCChatMsg();
          }
        case 2006:
          {
            return new SCRestartDanceMsg();
          }
        case 2007:
          {
            return new SCExitRoomMsg();
          }
        case 2008:
          {
            return new SCDanceMarkResultMsg();
          }
        case 2009:
          {
            return new SCReturnDanceRoomMsg();
          }
        // Every match builds a new object with new, so two calls with 2010 give two separate
        // SCServerPingMsg instances. Changing one has no effect on the other or on any later call
        // to this method.
        case 2010:
          {
            return new SCServerPingMsg();
          }
        case 2011:
          {
            return new SCSyncDanceInfoMsg();
          }
        case 2012:
          {
            return new SCSyncMarkInfoMsg();
          }
        case 2013:
          {
            return new SCOperResultMsg();
          }
        case 2014:
          {
            return new SCBagItemsInfoMsg();
          }
        case 2015:
          {
            return new SCBodyItemsInfoMsg();
          }
        case 2016:
          {
            return new SCStartDanceMsg();
          }
        // Nothing is labelled 2017 between 2016 and 2018. A call with 2017 misses every case,
        // reaches default, and returns null after writing its error line.
        case 2018:
          {
            return new SCUseItemResultMsg();
          }
        // 2019 is also skipped. A code of 2019 returns null rather than the 2018 or 2020 object,
        // because a switch matches exact values only and never the nearest label.
        case 2020:
          {
            return new SCAddBagItemsMsg();
          }
        case 2021:
          {
            return new SCDeleteItemMsg();
          }
        case 2022:
          {
            return new SCAppPurchaseInfosMsg();
          }
        case 2023:
          {
            return new SCCreateNewCharMsg();
          }
        case 2024:
          {
            return new SCNewCharRandNameMsg();
          }
        case 2025:
          {
            return new SCCreateCharResultMsg();
          }
        case 2026:
          {
            return new SCTempUserBindResMsg();
          }
        case 2027:
          {
            return new SCUpdateCharPropertyMsg();
          }
        case 2028:
          {
            return new SCWhisperMsg();
          }
        case 2029:
          {
            return new SCUpdateItemInfoMsg();
          }
        case 2030:
          {
            return new SCFavoriteAvatarsInfoMsg();
          }
        case 2031:
          {
            return new SCMusicRecordInfoMsg();
          }
        case 2032:
          {
            return new SCServerInfoMsg();
          }
        case 2033:
          {
            return new SCCheckBindUserPasswdMsg();
          }
        case 2034:
          {
            return new SCGetLoginAwardInfoResultMsg();
          }
        case 2035:
          {
            return new SCGetLoginAwardResultMsg();
          }
        case 2036:
          {
            return new SCNewLoginAwardMsg();
          }
        case 2037:
          {
            return new SCGetOfflineCouponResultMsg();
          }
        case 2038:
          {
            return new SCSendFeedBackResultMsg();
          }
        case 2039:
          {
            return new SCGameNoticeMsg();
          }
        case 2040:
          {
            return new SCUserPrizeInfosMsg();
          }
        case 2041:
          {
            return new SCNewGMPrizesMsg();
          }
        case 2042:
          {
            return new SCBecomeFriendMsg();
          }
        case 2043:
          {
            return new SCFriendListMsg();
          }
        case 2044:
          {
            return new SCShowBusinessCardInfoResultMsg();
          }
        case 2045:
          {
            return new SCDeleteFriendMsg();
          }
        case 2046:
          {
            return new SCAddFriendNotifyMsg();
          }
        // 2047 has no label; its neighbours are 2046 and 2048, and createMessage(2047) ends in the
        // logged-null path.
        case 2048:
          {
            return new SCDanceRoomInfosMsg();
          }
        case 2049:
          {
            return new SCJoinDanceRoomMsg();
          }
        case 2050:
          {
            return new SCUpdateRoomMusicMsg();
          }
        case 2051:
          {
            return new SCAddRoomMemberMsg();
          }
        case 2052:
          {
            return new SCDanceRoomNoticeMsg();
          }
        case 2053:
          {
            return new SCInvitePlayerInfosMsg();
          }
        case 2054:
          {
            return new SCInvitedJoinDanceRoomMsg();
          }
        case 2055:
          {
            return new SCSearchInvitePlayerInfosMsg();
          }
        case 2056:
          {
            return new SCExitInviteRoomMsg();
          }
        case 2057:
          {
            return new SCUpdateRoomLockStateMsg();
          }
        case 2058:
          {
            return new SCFriendCharIdListMsg();
          }
        case 2059:
          {
            return new SCOnlineFriendListMsg();
          }
        case 2060:
          {
            return new SCPrepareDanceStatusMsg();
          }
        case 2061:
          {
            return new SCRoomLoadMusicProcessMsg();
          }
        case 2062:
          {
            return new SCBeginLoadMusicMsg();
          }
        case 2063:
          {
            return new SCGMActivityListMsg();
          }
        case 2064:
          {
            return new SCBeginCountDownMsg();
          }
        case 2065:
          {
            return new SCRoomActionMsg();
          }
        case 2066:
          {
            return new SCQuickDanceEnterInfoMsg();
          }
        case 2067:
          {
            return new SCGetGMActivityPrizeResultMsg();
          }
        case 2068:
          {
            return new SCConversationListMsg();
          }
        case 2069:
          {
            return new SCVoiceMailListMsg();
          }
        case 2070:
          {
            return new SCBattleDanceSyncInfoMsg();
          }
        case 2071:
          {
            return new SCBattleDancePartResultInfoMsg();
          }
        // Three codes near here have no case: 2072 and 2073 come before this label, and 2076 falls
        // between 2075 and 2077. Each of them returns null. For 2073 the logged text is "Unknown
        // sc msg type: 2073", built from type.ToString().
        case 2074:
          {
            return new SCMallItemsInfoMsg();
          }
        case 2075:
          {
            return new SCMallVersionMsg();
          }
        case 2077:
          {
            return new SCSendVoiceMailResultMsg();
          }
        case 2078:
          {
            return new SCNotificationListMsg();
          }
        case 2079:
          {
            return new SCBattleDanceInputInfoMsg();
          }
        case 2080:
          {
            return new SCMallInfosMsg();
          }
        case 2081:
          {
            return new SCMusicLockInfoMsg();
          }
        case 2082:
          {
            return new SCUnlockMusicMsg();
          }
        case 2083:
          {
            return new SCRandomCharacterMsg();
          }
        case 2084:
          {
            return new SCActivityNoticeMsg();
          }
        case 2085:
          {
            return new SCSaveBusinessCardInfoOKMsg();
          }
        case 2086:
          {
            return new SCBattleDanceTeamInfoMsg();
          }
        case 2087:
          {
            return new SCRankListMsg();
          }
        case 2088:
          {
            return new SCQuickMatchCharListMsg();
          }
        case 2089:
          {
            return new SCCompleteCourseTaskResultMsg();
          }
        case 2090:
          {
            return new SCMusicHighScoreMsg();
          }
        case 2091:
          {
            return new SCPicActionResultMsg();
          }
        case 2092:
          {
            return new SCPicturesMsg();
          }
        case 2093:
          {
            return new SCPicUploadOkMsg();
          }
        case 2094:
          {
            return new SCExpandBagResultMsg();
          }
        case 2095:
          {
            return new SCStatureModifyMsg();
          }
        case 2096:
          {
            return new SCDonateOkMsg();
          }
        case 2097:
          {
            return new SCReciveMailMsg();
          }
        case 2098:
          {
            return new SCMyDonatesMsg();
          }
        case 2099:
          {
            return new SCMyGiftsMsg();
          }
        case 2100:
          {
            return new SCGetRewardByMailOkMsg();
          }
        case 2101:
          {
            return new SCSitDownMsg();
          }
        case 2102:
          {
            return new SCStandUpMsg();
          }
        case 2103:
          {
            return new SCReplaceLeaderMsg();
          }
        case 2104:
          {
            return new SCMakeWishOkMsg();
          }
        case 2105:
          {
            return new SCWishListMsg();
          }
        case 2106:
          {
            return new SCDelWishOkMsg();
          }
        case 2107:
          {
            return new SCOverWishOkMsg();
          }
        // 2108, 2109 and 2110 are absent, so the labels jump from 2107 straight to 2111. Any of
        // those three codes is logged and returns null.
        case 2111:
          {
            return new SCActiveUseCodeResultMsg();
          }
        case 2112:
          {
            return new SCGetSMSInviteCodeMsg();
          }
        case 2113:
          {
            return new SCUseSMSInviteCodeMsg();
          }
        case 2114:
          {
            return new SCLotteryResultMsg();
          }
        case 2115:
          {
            return new SCPopularityLevelUpMsg();
          }
        case 2116:
          {
            return new SCInputRoomPasswordMsg();
          }
        case 2117:
          {
            return new SCNewMailMsg();
          }
        case 2118:
          {
            return new SCShowMailInfoMsg();
          }
        case 2119:
          {
            return new SCLevelUpMsg();
          }
        case 2120:
          {
            return new SCDelMailOkMsg();
          }
        case 2121:
          {
            return new SCGetGMActivityInfoMsg();
          }
        case 2122:
          {
            return new SCGetGMActivityPrizeMsg();
          }
        case 2123:
          {
            return new SCNewAwardNotificationMsg();
          }
        case 2124:
          {
            return new SCGenerateOrderMsg();
          }
        case 2125:
          {
            return new SCRechargeSuccOrderListMsg();
          }
        case 2126:
          {
            return new SCSetCookieMsg();
          }
        case 2127:
          {
            return new SCBindUserNameMsg();
          }
        case 2128:
          {
            return new SCBeginShowMsg();
          }
        case 2129:
          {
            return new SCAcceptCourseTaskMsg();
          }
        case 2130:
          {
            return new SCRefreshDailyCourseTaskResultMsg();
          }
        case 2131:
          {
            return new SCChangeAvatarMsg();
          }
        case 2132:
          {
            return new SCConstellationItemsMsg();
          }
        case 2133:
          {
            return new SCConstellationSwapItemMsg();
          }
        case 2134:
          {
            return new SCReqConstellationLotteryMsg();
          }
        case 2135:
          {
            return new SCShelveCourseTaskResultMsg();
          }
        case 2136:
          {
            return new SCSyncCourseTaskProcessMsg();
          }
        case 2137:
          {
            return new SCActiveCourseTaskResultMsg();
          }
        case 2138:
          {
            return new SCQueryMusicActivityMsg();
          }
        case 2139:
          {
            return new SCUpdateMusicRankInfoMsg();
          }
        case 2140:
          {
            return new SCExitClientMsg();
          }
        case 2141:
          {
            return new SCAddActionListMsg();
          }
        case 2142:
          {
            return new SCCheckClientVersionMsg();
          }
        case 2143:
          {
            return new SCHotMusicListMsg();
          }
        case 2144:
          {
            return new SCBuySingleItemSuccMsg();
          }
        case 2145:
          {
            return new SCGenerateTraditionalInputMsg();
          }
        case 2146:
          {
            return new SCServerMessageMsg();
          }
        case 2147:
          {
            return new SCDeletedByFriendMsg();
          }
        case 2148:
          {
            return new SCNextCourseMsg();
          }
        case 2149:
          {
            return new SCActiveLevelUpMsg();
          }
        case 2150:
          {
            return new SCLocalTokenMsg();
          }
        case 2151:
          {
            return new SCDonteGiftMsg();
          }
        case 2152:
          {
            return new SCDanceInputStatusMsg();
          }
        case 2153:
          {
            return new SCWorldNoticeMsg();
          }
        case 2154:
          {
            return new SCSellItemPriceMsg();
          }
        case 2155:
          {
            return new SCGetKeyActiveMsg();
          }
        case 2156:
          {
            return new SCSyncBodyAvatarMsg();
          }
        case 2157:
          {
            return new SCFriendOnlineStatusMsg();
          }
        case 2158:
          {
            return new SCRoomCountDownProcessMsg();
          }
        case 2159:
          {
            return new SCSyncDanceProcessMsg();
          }
        case 2160:
          {
            return new SCGetConstellationIdsMsg();
          }
        case 2161:
          {
            return new SCVipLevelPrizeMsg();
          }
        case 2162:
          {
            return new SCVipGetLevelPrizeMsg();
          }
        case 2163:
          {
            return new SCVipLevelUpMsg();
          }
        case 2164:
          {
            return new SCUrlInfoMsg();
          }
        case 2165:
          {
            return new SCAppStoreRateMsg();
          }
        case 2166:
          {
            return new SCActivityUpdateMsg();
          }
        case 2167:
          {
            return new SCVipPrizeUpdateMsg();
          }
        case 2168:
          {
            return new SCAskCanWatchMsg();
          }
        case 2169:
          {
            return new SCGuildListResultMsg();
          }
        case 2170:
          {
            return new SCMyGuildInfoResultMsg();
          }
        case 2171:
          {
            return new SCGuildMemListResultMsg();
          }
        case 2172:
          {
            return new SCApplyListResultMsg();
          }
        case 2173:
          {
            return new SCGuildMemberJoinMsg();
          }
        case 2174:
          {
            return new SCGuildMemberQuitMsg();
          }
        case 2175:
          {
            return new SCRechargeResultMsg();
          }
        case 2176:
          {
            return new SCCollectExcharngeActivityInfoMsg();
          }
        case 2177:
          {
            return new SCGetCollectExchangePrizeResultMsg();
          }
        case 2178:
          {
            return new SCApplyGuildResultMsg();
          }
        // 2179 is not handled, so createMessage(2179) returns null even though 2178 and 2180 both
        // construct objects.
        case 2180:
          {
            return new SCGuildTransferLeaderMsg();
          }
        case 2181:
          {
            return new SCGuildUpdateMemberStatusMsg();
          }
        case 2182:
          {
            return new SCMailPageSizeMsg();
          }
        case 2183:
          {
            return new SCNearCharacterMsg();
          }
        case 2184:
          {
            return new SCLoversModeInitMsg();
          }
        case 2185:
          {
            return new SCLoversGameMsg();
          }
        case 2186:
          {
            return new SCSyncTeamInfoMsg();
          }
        case 2187:
          {
            // The class for 2187 lacks the Msg ending most of its neighbours have. Dispatch
            // depends only on the numeric label, so a class name's ending has no bearing on which
            // code reaches it.
            return new SCGetPopLevelPrizeResult();
          }
        case 2188:
          {
            return new SCTouchingRecordsMsg();
          }
        case 2189:
          {
            return new SCWeddingStepMsg();
          }
        case 2190:
          {
            return new SCAddCloseFriendRequestMsg();
          }
        case 2191:
          {
            return new SCAddCloseFriendResultMsg();
          }
        case 2192:
          {
            return new SCComposeActivityMsg();
          }
        case 2193:
          {
            return new SCComposeActivityDetailMsg();
          }
        // 2194 is skipped between 2193 and 2195, so that code takes the default path.
        case 2195:
          {
            return new SCDanceBurstMsg();
          }
        case 2196:
          {
            return new SCComposeActivityVesionMsg();
          }
        case 2197:
          {
            return new SCCloseFriendInfoMsg();
          }
        case 2198:
          {
            return new SCDeleteCloseFriendResultMsg();
          }
        case 2199:
          {
            return new SCDeleteCloseFriendNotifyMsg();
          }
        case 2200:
          {
            return new SCGetActivityCourseTaskResultMsg();
          }
        case 2201:
          {
            return new SCSaveRelationshipResultMsg();
          }
        case 2202:
          {
            return new SCSaveMoodMessageResultMsg();
          }
        case 2203:
          {
            return new SCUpdateGuildPropertyMsg();
          }
        case 2204:
          {
            return new SCSavePoseResultMsg();
          }
        case 2205:
          {
            return new SCSyncTouchHeartProcessMsg();
          }
        case 2206:
          {
            return new SCBeMyLoverRequestMsg();
          }
        case 2207:
          {
            return new SCBeLoversResultMsg();
          }
        case 2208:
          {
            return new SCUpdateGuildBaseInfoMsg();
          }
        case 2209:
          {
            return new SCSpecialDaysMsg();
          }
        case 2210:
          {
            return new SCLoverInfoMsg();
          }
        case 2211:
          {
            return new SCGuildLevelUpMsg();
          }
        case 2212:
          {
            return new SCPointOrderMsg();
          }
        case 2213:
          {
            return new SCEmailCheckCodeMsg();
          }
        case 2214:
          {
            return new SCBindEmailMsg();
          }
        case 2215:
          {
            return new SCPointOrderIdMsg();
          }
        case 2216:
          {
            return new SCPointOrderCheckMsg();
          }
        // 2217 and 2218 have no labels, so 2219 is the next handled code after 2216. Both skipped
        // codes come back as null.
        case 2219:
          {
            return new SCPointOrderAppealMsg();
          }
        case 2220:
          {
            return new SCTakeRingMsg();
          }
        case 2221:
          {
            return new SCYearsOfMarriedMsg();
          }
        case 2222:
          {
            return new SCCurrentIntimacyMsg();
          }
        case 2223:
          {
            return new SCServerPointLimitMsg();
          }
        case 2224:
          {
            return new SCSlotPrizePoolMsg();
          }
        case 2225:
          {
            return new SCSlotDoDrawMsg();
          }
        case 2226:
          {
            return new SCLimitSaleActivityMsg();
          }
        case 2227:
          {
            return new SCLimitSaleActivityItemMsg();
          }
        case 2228:
          {
            return new SCLimitSaleActivityBuyMsg();
          }
        case 2229:
          {
            return new SCBindUserNameResMsg();
          }
        case 2230:
          {
            return new SCUserCharListMsg();
          }
        case 2231:
          {
            // From here on, many labels name classes without the Msg ending, such as this one and
            // the one for 2233. They are returned as TBase in exactly the same way as the rest.
            return new SCUpdateGuildTaskProcess();
          }
        // 2232 is skipped, so createMessage(2232) logs and returns null.
        case 2233:
          {
            return new SCGuildTaskBeginAcceptInfo();
          }
        case 2234:
          {
            return new SCUseItemConditionMsg();
          }
        case 2235:
          {
            return new SCSignInAwardsMsg();
          }
        case 2236:
          {
            return new SCSignInStateMsg();
          }
        case 2237:
          {
            return new SCSignInResultMsg();
          }
        case 2238:
          {
            return new SCGetTimingLotteryMsg();
          }
        case 2239:
          {
            return new SCStartFreeLotteryMsg();
          }
        case 2240:
          {
            return new SCGetFreeLotteryCountMsg();
          }
        case 2241:
          {
            return new SCCharAndPopularityRewardsMsg();
          }
        case 2242:
          {
            return new SCChapterInfoResultMsg();
          }
        case 2243:
          {
            return new SCTreaBoxResultMsg();
          }
        case 2244:
          {
            return new SCChapterBuyTimesResultMsg();
          }
        case 2245:
          {
            return new SCMysteryItemMsg();
          }
        case 2246:
          {
            return new SCAllCourseTasksMsg();
          }
        case 2247:
          {
            return new SCUpdateCourseTaskMsg();
          }
        case 2248:
          {
            return new SCDelCourseTaskMsg();
          }
        case 2249:
          {
            return new SCRefreshRandCourseTaskMsg();
          }
        case 2250:
          {
            return new SCTourChapterInfoMsg();
          }
        case 2251:
          {
            return new SCUpdateTourRaidMsg();
          }
        case 2252:
          {
            return new SCTourRaidDetailMsg();
          }
        case 2253:
          {
            return new SCUpdateRoomTourRaidMsg();
          }
        case 2254:
          {
            return new SCTourDancePassInfoMsg();
          }
        case 2255:
          {
            return new SCSyncTourDanceCheerInfo();
          }
        case 2256:
          {
            return new SCPlayStoryMsg();
          }
        case 2257:
          {
            return new SCAllAnnounceInfos();
          }
        // 2258 has no case. The labels move from 2257 to 2259, and code 2258 ends in the default
        // branch.
        case 2259:
          {
            return new SCAnnounceDanceExtraInfos();
          }
        case 2260:
          {
            return new SCAddAnnounceCost();
          }
        case 2261:
          {
            return new SCSyncAnnounceCheerInfo();
          }
        case 2262:
          {
            return new SCRefreshAnnounceSucc();
          }
        case 2263:
          {
            return new SCAddAnnounceTimesSucc();
          }
        case 2264:
          {
            return new SCRefreshAnnounceShopSucc();
          }
        case 2265:
          {
            // From 2259 through 2310 every value has a label, so any code in that span returns a
            // non-null object. The unused values at the edges of this run are 2258 and 2311.
            return new SCChangeGameLineMsg();
          }
        case 2266:
          {
            return new SCAchieveProcessInfo();
          }
        case 2267:
          {
            return new SCAchieveDetailInfos();
          }
        case 2268:
          {
            return new SCUpdateAchieveDetailInfos();
          }
        case 2269:
          {
            return new SCClickMoveMsg();
          }
        case 2270:
          {
            return new SCUpdateAchievePrizeStatus();
          }
        case 2271:
          {
            return new SCComposeCondition();
          }
        case 2272:
          {
            return new SCActivityComposeInfo();
          }
        case 2273:
          {
            return new SCComposeItemSucc();
          }
        case 2274:
          {
            return new SCEvolveItemSucc();
          }
        case 2275:
          {
            return new SCTourStarPrizeStatus();
          }
        case 2276:
          {
            return new SCUpdateTourStarPrizeStatus();
          }
        case 2277:
          {
            return new SCImproviseInfoMsg();
          }
        case 2278:
          {
            return new SCImproviseRandTasks();
          }
        case 2279:
          {
            return new SCBuyImprovisePlayCountInfo();
          }
        case 2280:
          {
            return new SCQuickPassImproviseTaskSucc();
          }
        case 2281:
          {
            return new SCImproviseShop();
          }
        case 2282:
          {
            return new SCBuyImproviseShopItemSucc();
          }
        case 2283:
          {
            return new SCResetImproviseShopCost();
          }
        case 2284:
          {
            return new SCResetImproviseShopSucc();
          }
        case 2285:
          {
            return new SCUpdateImproviseTaskState();
          }
        case 2286:
          {
            return new SCBadgeBagInfo();
          }
        case 2287:
          {
            return new SCUpdateBadgeInfo();
          }
        case 2288:
          {
            return new SCAddBadgeInfo();
          }
        case 2289:
          {
            return new SCBadgeUnlockInfo();
          }
        case 2290:
          {
            return new SCUpdateAssistTourStatusMsg();
          }
        case 2291:
          {
            return new SCTrainInfo();
          }
        case 2292:
          {
            return new SCUpdateTrainCountInfo();
          }
        case 2293:
          {
            return new SCTrainResultMsg();
          }
        case 2294:
          {
            return new SCGameLineInfo();
          }
        case 2295:
          {
            return new SCShowBusinessCardDetailMsg();
          }
        case 2296:
          {
            return new SCOnRankInfoMsg();
          }
        case 2297:
          {
            return new SCBeRequestedRoomActionMsg();
          }
        case 2298:
          {
            return new SCReqRoomActionBeRefused();
          }
        case 2299:
          {
            return new SCFashionBagInfo();
          }
        case 2300:
          {
            return new SCApplyFashionInfoSucc();
          }
        case 2301:
          {
            return new SCAddFashionInfo();
          }
        case 2302:
          {
            return new SCWardrobeOperInRoomMsg();
          }
        case 2303:
          {
            return new SCTouchResultMsg();
          }
        case 2304:
          {
            return new SCUpdatePlayerEventNotice();
          }
        case 2305:
          {
            return new SCBroadcastBadgeUpdateInfo();
          }
        case 2306:
          {
            return new SCTopOneRanksMsg();
          }
        case 2307:
          {
            return new SCWorshipOnRankSucc();
          }
        case 2308:
          {
            return new SCWorshipOnRankInfos();
          }
        case 2309:
          {
            return new SCDiyAvatarMsg();
          }
        case 2310:
          {
            return new SCWeddingNotices();
          }
        // 2311 has no label, so between 2310 and 2312 only the two handled codes yield objects,
        // and 2311 yields null.
        case 2312:
          {
            return new SCNewlyWedsInfo();
          }
        case 2313:
          {
            return new SCWeddingRoomInfos();
          }
        case 2314:
          {
            return new SCCloseFriendInfos();
          }
        case 2315:
          {
            return new SCCloseFriendGiftInfos();
          }
        case 2316:
          {
            return new SCGetCloseFriendGiftSucc();
          }
        case 2317:
          {
            return new SCLoverGiftInfos();
          }
        case 2318:
          {
            return new SCGetLoverGiftSucc();
          }
        case 2319:
          {
            return new SCUseRelationshipResultMsg();
          }
        case 2320:
          {
            return new SCReqWeddingSucc();
          }
        case 2321:
          {
            return new SCLoverProposal();
          }
        case 2322:
          {
            return new SCTopSelfWeddingNoticeSucc();
          }
        case 2323:
          {
            return new SCUpdateGroundArea();
          }
        case 2324:
          {
            return new SCEnterGroundActionStatus();
          }
        case 2325:
          {
            return new SCUpdateGroundActionInfo();
          }
        case 2326:
          {
            return new SCUpdateSpringReward();
          }
        case 2327:
          {
            return new SCRefreshSpring();
          }
        case 2328:
          {
            return new SCBeInvitedFingerGuess();
          }
        case 2329:
          {
            return new SCStartFingerGuess();
          }
        case 2330:
          {
            return new SCFingerGuessResult();
          }
        case 2331:
          {
            return new SCUpdateGroundHotBar();
          }
        case 2332:
          {
            return new SCUseChampagneSucc();
          }
        case 2333:
          {
            return new SCGuildShopMsg();
          }
        case 2334:
          {
            return new SCGuildBuyItemSucc();
          }
        // The method reads and writes no fields, so calls from more than one thread do not
        // interfere through this code. Each call gets its own newly created object, whichever case
        // matches.
        case 2335:
          {
            return new SCGuildHonorLevelUpMsg();
          }
        case 2336:
          {
            return new SCGroundRoomInfos();
          }
        case 2337:
          {
            return new SCWeddingThankSucc();
          }
        case 2338:
          {
            return new SCDynamicWeddingBlessSucc();
          }
        case 2339:
          {
            return new SCWeddingBlessSucc();
          }
        case 2340:
          {
            return new SCRefreshAnnounceCost();
          }
        case 2341:
          {
            return new SCRefreshAnnounceShopCost();
          }
        case 2342:
          {
            return new SCWedFireworks();
          }
        case 2343:
          {
            return new SCAnnounceShopItems();
          }
        case 2344:
          {
            return new SCBuyAnnounceItemSucc();
          }
        case 2345:
          {
            return new SCSignInInfoMsg();
          }
        case 2346:
          {
            return new SCSignInSucc();
          }
        case 2347:
          {
            return new SCUpdateAnnounceInfos();
          }
        case 2348:
          {
            return new SCPopLevelPrizedStatus();
          }
        case 2349:
          {
            return new SCChangeAnnounceInRoom();
          }
        case 2350:
          {
            return new SCSendLuckyMoneyBasicInfo();
          }
        case 2351:
          {
            return new SCReceiveLuckyMoneyBasicInfo();
          }
        case 2352:
          {
            return new SCGetLuckyMoneyResult();
          }
        case 2353:
          {
            return new SCLuckyMoneyDetialInfo();
          }
        case 2354:
          {
            return new SCUpdateLuckyMoneyProp();
          }
        case 2355:
          {
            return new SCStartAnnounceShowTime();
          }
        case 2356:
          {
            return new SCReqUnlockActionSucc();
          }
        case 2357:
          {
            return new SCSpringLeftTimes();
          }
        case 2358:
          {
            return new SCLuckyMoneyReceiverInfos();
          }
        case 2359:
          {
            return new SCUpdateSpringLover();
          }
        case 2360:
          {
            return new SCReceiveLuckyMoney();
          }
        case 2361:
          {
            return new SCUpdateLuckyMoneyCount();
          }
        case 2362:
          {
            return new SCFirstLuckyMoneyInfo();
          }
        case 2363:
          {
            return new SCFingerGuessFinish();
          }
        case 2364:
          {
            return new SCTourStoryPlayStatus();
          }
        case 2365:
          {
            return new SCWaitTourStoryPlay();
          }
        case 2366:
          {
            return new SCLightFireWorksSucc();
          }
        case 2367:
          {
            return new SCAvatarSuitMsg();
          }
        case 2368:
          {
            return new SCSaveAvatarSuitSucc();
          }
        case 2369:
          {
            return new SCUpdateUsingAvatarSuit();
          }
        case 2370:
          {
            return new SCAvatarSuitUnlock();
          }
        case 2371:
          {
            return new SCUpdateGuildDegree();
          }
        case 2372:
          {
            return new SCDelFashionSucc();
          }
        case 2373:
          {
            return new SCRenewFashionSucc();
          }
        case 2374:
          {
            return new SCDropAvatarSuitSucc();
          }
        case 2375:
          {
            return new SCUpdateRoomScene();
          }
        case 2376:
          {
            return new SCUpdateTourProp();
          }
        case 2377:
          {
            return new SCGenerateDynamicInputMsg();
          }
        case 2378:
          {
            return new SCQueryGroundRoomByIdsResponse();
          }
        // Codes from 2312 up to 2454 all have labels with no gaps, so any value in that run
        // returns a non-null object. The run ends just before the 2455 gap.
        case 2379:
          {
            return new SCQueryDanceRoomByIdsResponse();
          }
        case 2380:
          {
            return new SCQueryGuildByIdsResponse();
          }
        case 2381:
          {
            return new SCActivityListMsg();
          }
        case 2382:
          {
            return new SCActivityDetailMsg();
          }
        case 2383:
          {
            return new SCGetActivityTargetPrizeSucc();
          }
        case 2384:
          {
            return new SCUpdateActivityProcessInfos();
          }
        case 2385:
          {
            return new SCChangeAccountSucc();
          }
        case 2386:
          {
            return new SCAccountTypeMsg();
          }
        case 2387:
          {
            return new SCRetrieveWordsMsg();
          }
        case 2388:
          {
            return new SCChangeRoomTitleMsg();
          }
        case 2389:
          {
            return new SCTransferRoomLeader();
          }
        case 2390:
          {
            return new SCUpdateRoomReadyStatus();
          }
        case 2391:
          {
            return new SCCurFriendAmount();
          }
        case 2392:
          {
            return new SCShowPlayerAppearanceInfo();
          }
        case 2393:
          {
            return new SCCanUseLotteryItems();
          }
        case 2394:
          {
            return new SCDefaultLotteryId();
          }
        case 2395:
          {
            return new SCCurrentNoviceGuide();
          }
        case 2396:
          {
            return new SCBuyLimitMallItemSucc();
          }
        case 2397:
          {
            return new SCPictureTokenMsg();
          }
        case 2398:
          {
            return new SCVipEnterNotice();
          }
        case 2399:
          {
            return new SCPictureDeleteTokenMsg();
          }
        case 2400:
          {
            return new SCDonateItemCountMsg();
          }
        case 2401:
          {
            return new SCSearchPlayerMsg();
          }
        case 2402:
          {
            return new SCFriendChangeNameMsg();
          }
        case 2403:
          {
            return new SCUpdateMoodMessage();
          }
        case 2404:
          {
            return new SCFirstRechargeInfo();
          }
        case 2405:
          {
            return new SCGetFirstRechargePrizeSucc();
          }
        case 2406:
          {
            return new SCTokenMsg();
          }
        case 2407:
          {
            return new SCPhoneBindMsg();
          }
        case 2408:
          {
            return new SCGameingExpressionMsg();
          }
        case 2409:
          {
            return new SCEvolveResetSucc();
          }
        case 2410:
          {
            return new SCUpdateAnnounceFreeCreateTimes();
          }
        case 2411:
          {
            return new SCDeposerAllInfoMsg();
          }
        case 2412:
          {
            return new SCDeposerResultMsg();
          }
        case 2413:
          {
            return new SCDeposerDetailsMsg();
          }
        case 2414:
          {
            return new SCDeposerDetailByIdsResponse();
          }
        case 2415:
          {
            return new SCDeposerLuckRankMsg();
          }
        case 2416:
          {
            return new SCEvolveCostPreView();
          }
        case 2417:
          {
            return new SCVipOnlineTimeUpdate();
          }
        case 2418:
          {
            return new SCUpdateVipOnlinePackageStatus();
          }
        case 2419:
          {
            return new SCVipDayPackage();
          }
        case 2420:
          {
            return new SCUpdateVipDayPackageStatus();
          }
        case 2421:
          {
            return new SCVipOnlinePackageMsg();
          }
        case 2422:
          {
            return new SCRankPrize();
          }
        case 2423:
          {
            return new SCSuperStarPrize();
          }
        case 2424:
          {
            return new SCSuperStarRecievePrizeSucc();
          }
        case 2425:
          {
            return new SCReqEvolveResetPreView();
          }
        case 2426:
          {
            return new SCMessageKeyMsg();
          }
        case 2427:
          {
            return new SCDeposerActivityEndMsg();
          }
        case 2428:
          {
            return new SCLotteryUpdateRestTimes();
          }
        case 2429:
          {
            return new SCActivityButtonStateMsg();
          }
        case 2430:
          {
            return new SCRecommendInfo();
          }
        case 2431:
          {
            return new SCRecommendSucc();
          }
        case 2432:
          {
            return new SCMyRecommendPlayer();
          }
        case 2433:
          {
            return new SCUpdatePlayerGuildInfo();
          }
        case 2434:
          {
            return new SCRecommendReceivePrizeSucc();
          }
        case 2435:
          {
            return new SCLuckCatInfoMsg();
          }
        case 2436:
          {
            return new SCDrawMoneyResultMsg();
          }
        case 2437:
          {
            return new SCRecommendShare();
          }
        case 2438:
          {
            return new SCQueryGuildInfoResultMsg();
          }
        case 2439:
          {
            return new SCPhoneBindResultMsg();
          }
        case 2440:
          {
            return new SCLuckCatEndMsg();
          }
        case 2441:
          {
            return new SCSuperStarPrizeStatus();
          }
        case 2442:
          {
            return new SCSuperStarHide();
          }
        case 2443:
          {
            return new SCRoomStatusNeedSync();
          }
        case 2444:
          {
            return new SCInviteJoinRoomResult();
          }
        case 2445:
          {
            return new SCQuickJoinAnnounceRoomFail();
          }
        case 2446:
          {
            return new SCAnnounceRefresh();
          }
        case 2447:
          {
            return new SCGuildTaskRefreshNotice();
          }
        case 2448:
          {
            return new SCUpdateActivityDetailStateMsg();
          }
        case 2449:
          {
            return new SCDeleteIOSCertificateMsg();
          }
        case 2450:
          {
            return new SCWaitLoginMsg();
          }
        case 2451:
          {
            return new SCSendLuckyMoneyResult();
          }
        case 2452:
          {
            return new SCAddGroundMusic();
          }
        case 2453:
          {
            return new SCTopGroundMusic();
          }
        case 2454:
          {
            // Deleting a case such as this one would send 2454 to default, so that code would then
            // log and return null, like 2455 just below.
            return new SCPlayMusic();
          }
        // 2455 is not handled. After 2454 the next label is 2456, and 2455 gets the logged null.
        case 2456:
          {
            return new SCResourceDownloadPrizeinfoMsg();
          }
        case 2457:
          {
            return new SCClientResourceDownloadFinishMsg();
          }
        case 2458:
          {
            return new SCBroadcastWeddingInfo();
          }
        case 2459:
          {
            return new SCGetChooseMusicCount();
          }
        case 2460:
          {
            return new SCQueryMarryCard();
          }
        case 2461:
          {
            return new SCUpdateMarryCardIdSucc();
          }
        case 2462:
          {
            return new SCGetAllActiveTimeMsg();
          }
        case 2463:
          {
            return new SCGetAllPuzzleInfoMsg();
          }
        case 2464:
          {
            return new SCGetPuzzleRewardMsg();
          }
        case 2465:
          {
            return new SCGetChangeItemListMsg();
          }
        case 2466:
          {
            return new SCChangeItemChangeMsg();
          }
        case 2467:
          {
            return new SCRefreshBoxBroadcastMsg();
          }
        case 2468:
          {
            return new SCOpenBoxBroadcastMsg();
          }
        case 2469:
          {
            return new SCOpenBoxResultMsg();
          }
        case 2470:
          {
            return new SCKickOutChair();
          }
        case 2471:
          {
            return new SCTargetMessageFull();
          }
        case 2472:
          {
            return new SCChatTargetOnline();
          }
        case 2473:
          {
            return new SCCanOpenBoxMsg();
          }
        case 2474:
          {
            return new SCGetDecomposeItems();
          }
        case 2475:
          {
            return new SCGetActiveTimeDetailMsg();
          }
        case 2476:
          {
            return new SCDecomposeItems();
          }
        case 2477:
          {
            return new SCActivityIconStateListMsg();
          }
        case 2478:
          {
            return new SCDeleteBoxBroadcastMsg();
          }
        case 2479:
          {
            return new SCOpenBoxFinishMsg();
          }
        case 2480:
          {
            return new SCLimitShop();
          }
        case 2481:
          {
            return new SCGetLimitShop();
          }
        case 2482:
          {
            return new SCRelationEffectInfosMsg();
          }
        case 2483:
          {
            return new SCPuzzleRewardInfoMsg();
          }
        case 2484:
          {
            return new SCOpenBoxFinishBroadcastMsg();
          }
        case 2485:
          {
            return new SCUpdateHeartVal();
          }
        case 2486:
          {
            return new SCHeartAddByItemSucc();
          }
        case 2487:
          {
            return new SCHeartDetailInfo();
          }
        case 2488:
          {
            return new SCHeartReceivePrizeInfo();
          }
        case 2489:
          {
            return new SCUpdateFreeibBuyCountInfos();
          }
        case 2490:
          {
            return new SCGuildOnlineNum();
          }
        case 2491:
          {
            return new SCGuildTaskContribRankPrizes();
          }
        case 2492:
          {
            return new SCGuildTaskContribRanks();
          }
        case 2493:
          {
            return new SCPictureReportMsg();
          }
        case 2494:
          {
            return new SCBeInvitedRideTogether();
          }
        case 2495:
          {
            return new SCUpdateRideTogetherInfo();
          }
        case 2496:
          {
            return new SCExitRideStatus();
          }
        case 2497:
          {
            return new SCDanceLoverChoose();
          }
        case 2498:
          {
            return new SCDanceLoverAgreeChoose();
          }
        case 2499:
          {
            return new SCUpdateDanceLoverMatch();
          }
        case 2500:
          {
            return new SCDanceLoverMatchSucc();
          }
        case 2501:
          {
            return new SCGuildTaskDoingInfo();
          }
        case 2502:
          {
            return new SCGuildTaskCompleteInfo();
          }
        case 2503:
          {
            return new SCGuildTaskTodayStatistics();
          }
        case 2504:
          {
            return new SCGetGuildTaskMemberPrizeSucc();
          }
        case 2505:
          {
            return new SCLoversDanceBurstMsg();
          }
        case 2506:
          {
            return new SCLoversDanceWingMsg();
          }
        case 2507:
          {
            return new SCDanceLoverAgreeBroad();
          }
        case 2508:
          {
            return new SCDanceLoverSomebodyLikeYou();
          }
        case 2509:
          {
            return new SCActivityCalendarRedPointMsg();
          }
        case 2510:
          {
            return new SCStopMoveMsg();
          }
        case 2511:
          {
            return new SCLoversDanceSingle();
          }
        case 2512:
          {
            return new SCGuildRedPointNotice();
          }
        case 2513:
          {
            return new SCLoversPairStepBegin();
          }
        case 2514:
          {
            return new SCRalvilorTriggerShare();
          }
        case 2515:
          {
            return new SCAllRecallFriendFbIds();
          }
        case 2516:
          {
            return new SCFBPresendGiftMsg();
          }
        case 2517:
          {
            return new SCFBResetPresendAcceptGiftMsg();
          }
        case 2518:
          {
            return new SCFBSendPresentSuccMsg();
          }
        case 2519:
          {
            return new SCFBGetGiftSuccMsg();
          }
        case 2520:
          {
            return new SCDrawFBSharedAwardMsg();
          }
        case 2521:
          {
            return new SCFBDrawFriendsNumberAwardMsg();
          }
        // If a case here used break instead of return, its code would drop out of the switch into
        // the error log and the null return. Every new case needs the same return form to produce
        // an object.
        case 2522:
          {
            return new SCFBDiffPrizeInfoMsg();
          }
        case 2523:
          {
            return new SCFBFriendGiftListMsg();
          }
        case 2524:
          {
            return new SCFBFriendRankInfoMsg();
          }
        case 2525:
          {
            return new SCFBFriendRankInfoByIdsResponse();
          }
        case 2526:
          {
            return new SCReceiveFBInviteAwardEveryDayMsg();
          }
        case 2527:
          {
            return new SCReceiveRecallAwardEveryDayMsg();
          }
        case 2528:
          {
            return new SCFBFriendPageListMsg();
          }
        case 2529:
          {
            return new SCFBFriendPageListByIdsResponse();
          }
        case 2530:
          {
            return new SCFBFriendNumberInfoMsg();
          }
        case 2531:
          {
            return new SCFBFriendRecallInfoMsg();
          }
        case 2532:
          {
            return new SCVietnamFBDiffPrizeInfoMsg();
          }
        case 2533:
          {
            return new SCVietnamFBInviteInfoMsg();
          }
        case 2534:
          {
            return new SCVietnamAwardTipMsg();
          }
        case 2535:
          {
            return new SCSearchFriendRankInfoMsg();
          }
        // Highest label. createMessage(2537), or any larger short, misses every case, so 2536 is
        // the upper end of codes that produce an object. A new case needs a value not already
        // used, because repeating 2536 or any other existing label will not build. The value must
        // also fit in a short: a label such as 40000 is rejected for this switch.
        case 2536:
          {
            return new SCVietnamForbidAuthorizeMsg();
          }
        // Reached by every code without a label, both the numbers skipped inside the 2001 to 2536
        // span and everything outside it. break leaves the switch, so control continues to the
        // logging line. This is the only route to the statements after the switch, because each
        // case ends in return.
        default:
          {
            break;
          }
      }
      // Logs the rejected code in decimal through short.ToString(); for example, -5 gives "Unknown
      // sc msg type: -5", so the log shows which value was refused. Only the code reaches the log,
      // since no message object exists at this point.
      ClientLog.Instance.LogError("Unknown sc msg type: " + type.ToString());
      // Null is how this method signals an unknown code, and no exception is thrown here. A caller
      // must check for null before using the result, because calling a member on a null reference
      // throws NullReferenceException.
      return null;
    }
  }
}
