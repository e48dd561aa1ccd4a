using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's reward screens and the activity preview, answered from data/replies-rewards.json.
	public class RewardTests
	{
		// The award list the public award popup was last given (the game keeps it to build the popup's slots).
		static List<CourseAwardItem> ShownAwards()
		{
			PublicAwardPanel panel = DynamicUI.GetInstance().PublicUI.awardPanel;
			return (List<CourseAwardItem>)typeof(PublicAwardPanel).GetField("m_awardsDataList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
		}

		// The public award popup's prize cells (built once its open animation ends): each one's name and count, then its
		// tips line.
		static string[] AwardPopup()
		{
			GUIPublic publicUI = DynamicUI.GetInstance().PublicUI;
			return Session.Shown(publicUI, "AwardPanel/List/Grid").Select(cell => cell.Find("Name").GetComponent<UILabel>().text + " "
				+ cell.Find("Count").GetComponent<UILabel>().text).Append(Session.Find(publicUI, "AwardPanel/Tips").GetComponent<UILabel>().text).ToArray();
		}

		// A click on the public award popup's close button when it shows: a popup a screen before left open is closed before
		// a click under it, as a user must (a popup opened over one still open keeps the first one's cells).
		static void CloseAwardPopup()
		{
			Transform panel = Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel");
			if (panel != null && panel.gameObject.activeSelf)
			{
				Session.Press(panel.Find("CloseBtn").gameObject);
			}
		}

		// The activity screen's rows: each activity's icon and the marks it shows (a prize to claim, new, hot).
		static string[] ActivityRows(GUIBase screen)
		{
			return Session.Shown(screen, "Main/List/Grid").Select(row => row.Find("Icon").GetComponent<UISlicedSprite>().spriteName
				+ (row.Find("Prize").gameObject.activeSelf ? " prize" : "") + (row.Find("New").gameObject.activeSelf ? " new" : "")
				+ (row.Find("Hot").gameObject.activeSelf ? " hot" : "")).ToArray();
		}

		// The shown activity's panel: its style prefab under the screen's detail root.
		static Transform ShownPanel(GUIBase screen)
		{
			Transform detail = Session.Find(screen, "Main/Detail");
			return detail == null ? null : detail.Cast<Transform>().FirstOrDefault(t => t.name != "Template");
		}

		// The shown activity's title, then each heading row's text and each target row's text, progress, claim button or
		// state sprite, and prize counts, as far as they show.
		static string[] ActivityPanel(GUIBase screen)
		{
			Transform panel = ShownPanel(screen);
			if (panel == null)
			{
				return new string[0];
			}
			List<string> rows = new List<string> { panel.Find("Title").GetComponent<UILabel>().text };
			foreach (Transform row in panel.Find("Targets"))
			{
				if (row.gameObject.activeSelf && row.Find("Title") != null)
				{
					rows.Add(row.Find("Title").GetComponent<UILabel>().text);
				}
				if (!row.gameObject.activeSelf || row.Find("Content") == null)
				{
					continue;
				}
				string text = row.Find("Content").GetComponent<UILabel>().text;
				text += row.Find("Progress").gameObject.activeSelf ? " " + row.Find("Progress/Label").GetComponent<UILabel>().text : "";
				text += row.Find("Award").gameObject.activeSelf ? " claim" : "";
				text += row.Find("State").gameObject.activeSelf ? " " + row.Find("State/Sprite").GetComponent<UISprite>().spriteName : "";
				foreach (Transform prize in row.Find("Prizes"))
				{
					text += prize.gameObject.activeSelf ? " " + prize.Find("Count").GetComponent<UILabel>().text : "";
				}
				rows.Add(text);
			}
			return rows.ToArray();
		}

		// The lobby's activity button opens the screen, which asks for the list and shows the three activities
		// with their marks and the first one's panel (sent with the list): its three targets, the finished one with
		// its claim button; a prize's click shows its tip. The claim button claims that target: the prize is shown,
		// the target shows claimed, the progress update moves the next target's count, and with no claimable target
		// left the activity's prize mark gives way to its hot mark. A click on the activity shown asks for nothing; a
		// click on another row asks for its details and shows its panel (a heading, a love letter prize); the close
		// button closes. The activation code is typed into the public
		// serial-number panel that the settings screen's serial button opens (nothing in the code opens
		// GUIReceiveActCode): an empty code sends nothing, a typed one is sent and the server's success shown.
		[Fact]
		public void Activities_ListDetailsTargetPrizeAndActivationCodeFromTheSerialPanel()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json") || Session.InLobby(30f));
			DynamicUI ui = DynamicUI.GetInstance();
			ActivityMgr activities = ActivityMgr.GetInstance();
			Session.Click(Session.Find(ui.GameMainUI, "GameMainUI/TopRight/BtnGroup/ActivityBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_ACTIVITY_LIST { 1:"));
			GUIBase screen = ui.GetUIBase(GUIDefines.UI_ASSET_ID.ActiveMenu);
			Assert.True(FrameLoop.Run(() => ActivityPanel(screen).Length == 4, 10f));
			Assert.Equal(new[] { "act_login prize", "act_dance new", "act_gift" }, ActivityRows(screen));
			Assert.Equal(new[] { "Login week", "Log in 3 days claim 100", "Log in 7 days Activity_Doing 300", "Log in 14 days Activity_Doing 800" }, ActivityPanel(screen));
			Assert.True(activities.GetMainUIActivityBtnHasPrize());

			Transform firstTarget = ShownPanel(screen).Find("Targets").Cast<Transform>().First(t => t.gameObject.activeSelf);
			// The target's prize cell shows its picture and frame.
			Transform prize = firstTarget.Find("Prizes").Cast<Transform>().First(t => t.gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(prize.Find("Icon"), "bounddiamond_iconpkg"), 5f));
			Assert.Equal("Common-ItemDBack", prize.Find("IconDecal").GetComponent<UISprite>().spriteName);
			CloseAwardPopup();
			// A click on the prize shows its tip (the public screen's DescribePanel), closed by its close button.
			GUIPublic tip = ui.PublicUI;
			Session.Click(prize.gameObject);
			Assert.True(Session.Find(tip, "DescribePanel").gameObject.activeSelf);
			Assert.Equal("Bound diamond", Session.Find(tip, "DescribePanel/BigIcon/Item/Name").GetComponent<UILabel>().text);
			Assert.Equal("Diamonds bound to your account, for the shop.", Session.Find(tip, "DescribePanel/BigIcon/Desc").GetComponent<UILabel>().text);
			Session.Click(Session.Find(tip, "DescribePanel/CloseBtn").gameObject);
			Assert.False(Session.Find(tip, "DescribePanel").gameObject.activeSelf);
			Session.Click(firstTarget.Find("Award/Btn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_ACTIVITY_TARGET_PRIZE { 1:5 2:7 3:1 }"));
			Assert.True(FrameLoop.Run(() => ActivityPanel(screen).Length == 4 && ActivityPanel(screen)[1] == "Log in 3 days Activity_Prized 100", 10f));
			Assert.True(FrameLoop.Run(() => activities.GetActivityDetailInfo(7).TargetInfos[1].CurNum == 4, 10f));
			CourseAwardItem award = Assert.Single(ShownAwards());
			Assert.Equal(GlobalFunction.GetMoneyItemId(NumberType.FREE_IB), award.itemId);
			Assert.Equal(100, award.count);
			Assert.True(FrameLoop.Run(() => AwardPopup().Length == 2, 5f));
			Assert.Equal(new[] { "Bound diamond x100", "Your prizes:" }, AwardPopup());
			Assert.Equal("act_login hot", ActivityRows(screen)[0]);
			Assert.False(activities.GetMainUIActivityBtnHasPrize());

			int shownAsks = Session.ServerLogCount("recv CS_GET_ACTIVITY_DETAIL { 1:7 }");
			Session.Press(Session.Find(screen, "Main/List/Grid/Index000/Icon").gameObject);
			Session.Press(Session.Find(screen, "Main/List/Grid/Index001/Icon").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_ACTIVITY_DETAIL { 1:8 }"));
			Assert.True(FrameLoop.Run(() => ActivityPanel(screen).Length == 3, 10f));
			Assert.Equal(new[] { "Dance week", "Weekly goals", "Dance 10 songs Activity_Doing 50 2" }, ActivityPanel(screen));
			// Its item prize (a love letter) shows its picture in the cell and, clicked, its words and picture in its tip.
			Transform letter = ShownPanel(screen).Find("Targets").Cast<Transform>().Last(t => t.gameObject.activeSelf).Find("Prizes").GetChild(1);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(letter.Find("Icon"), "loveletter_iconpkg"), 5f));
			Session.Click(letter.gameObject);
			Assert.Equal("Love letter", Session.Find(tip, "DescribePanel/BigIcon/Item/Name").GetComponent<UILabel>().text);
			Assert.Equal("A letter to send with your words of love.", Session.Find(tip, "DescribePanel/BigIcon/Desc").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(tip, "DescribePanel/BigIcon/Item/Icon"), "loveletter_iconpkg"), 5f));
			Session.Click(Session.Find(tip, "DescribePanel/CloseBtn").gameObject);
			Assert.Equal(shownAsks, Session.ServerLogCount("recv CS_GET_ACTIVITY_DETAIL { 1:7 }"));

			Session.Press(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !ui.IsUICreated(GUIDefines.UI_ASSET_ID.ActiveMenu) && ui.GameMainUI.IsShow(), 10f));

			Session.Press(Session.Find(ui.GameMainUI, "GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleSystemSettingBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.IsActive(), 10f));
			// The settings screen's serial-number button (shown when the server's PackageCodeAndroid switch is on).
			GameObject serial = Session.Find(DynamicUI.GetInstance().SysSettingsUI, "MainUI/BaseSettingGroup/NormalPanel/SerialBtn").gameObject;
			Assert.True(serial.activeSelf);
			Session.Press(serial);
			GUIPublic publicUI = DynamicUI.GetInstance().PublicUI;
			Assert.True(Session.Find(publicUI, "SerialNoPanel").gameObject.activeSelf);
			GameObject get = Session.Find(publicUI, "SerialNoPanel/GetBtn").gameObject;
			Session.Click(get);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_USE_ACTIVE_CODE"));

			Session.Type(Session.Find(publicUI, "SerialNoPanel/Input").gameObject, "DANCE2026");
			Session.Click(get);
			Assert.True(Session.ServerLogged("recv CS_USE_ACTIVE_CODE { 1:\"DANCE2026\" }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("The activation code's rewards are yours."), 10f));
			Session.Click(Session.Find(publicUI, "SerialNoPanel/CloseBtn").gameObject);
			Assert.False(Session.Find(publicUI, "SerialNoPanel").gameObject.activeSelf);
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The sign-in screen's day rows: each day's reward count, and "signed" where the day's signed mark shows.
		static string[] SignInDays(GUISignIn screen)
		{
			return Session.Shown(screen, "Main/AwardList").Select(row => row.Find("Item/Count").GetComponent<UILabel>().text
				+ (row.Find("Signed").gameObject.activeSelf ? " signed" : "")).ToArray();
		}

		// The lobby's sign-in button opens the screen, which asks for the month's state and lists the month's days
		// from the sign table with their prizes' pictures, the days signed marked. Its sign-in button sends the next day
		// (signed + 1); the server's day picks that day's reward from the table (list[day - 1]), shown with its picture in
		// the award popup, and marks the day; a day's click shows its prize's text and picture. The button, now disabled,
		// only tips. The close button closes; a second opening (the month's rows shown from the cache, then the server's
		// answer) lists each day once.
		[Fact]
		public void SignIn_SignsTheNextDayAndShowsItsReward()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json") || Session.InLobby(30f));
			DynamicUI ui = DynamicUI.GetInstance();
			int infoAsks = Session.ServerLogCount("recv CS_REQ_SIGN_IN_INFO");
			int signIns = Session.ServerLogCount("recv CS_REQ_SIGN_IN {");
			Assert.True(FrameLoop.Run(() => ui.GameMainUI.IsShow(), 10f));
			GameObject lobbyButton = Session.Find(ui.GameMainUI, "GameMainUI/TopRight/BtnGroup/SignInBtn").gameObject;
			Session.Click(lobbyButton);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_SIGN_IN_INFO") == infoAsks + 1, 10f));
			Assert.True(FrameLoop.Run(() => ui.SignInUI != null && ui.SignInUI.IsLoaded() && SignInDays(ui.SignInUI).Length == 4, 10f));
			GUISignIn screen = ui.SignInUI;
			Assert.Equal(new[] { "x10 signed", "x20 signed", "x30", "x40" }, SignInDays(screen));
			// Each day's cell shows its prize's picture (the bound diamond's).
			Assert.True(FrameLoop.Run(() => Session.Shown(screen, "Main/AwardList").All(row => Session.ShowsPicture(row.Find("Item/Icon"), "bounddiamond_iconpkg")), 5f));
			Assert.All(Session.Shown(screen, "Main/AwardList"), row => Assert.Equal("Common-ItemDBack", row.Find("Item/IconDecal").GetComponent<UISprite>().spriteName));

			GameObject signInButton = Session.Find(screen, "Main/SignInBtn").gameObject;
			CloseAwardPopup();
			Session.Click(signInButton);
			Assert.True(Session.ServerLogged("recv CS_REQ_SIGN_IN { 1:12 2:3 }"));
			Assert.True(FrameLoop.Run(() => SignInDays(screen)[2] == "x30 signed", 10f));
			CourseAwardItem award = Assert.Single(ShownAwards());
			Assert.Equal(GlobalFunction.GetMoneyItemId(NumberType.FREE_IB), award.itemId);
			Assert.Equal(30, award.count);
			Assert.True(FrameLoop.Run(() => AwardPopup().Length == 2, 5f));
			Assert.Equal(new[] { "Bound diamond x30", "Signed in! Your prizes:" }, AwardPopup());
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Shown(DynamicUI.GetInstance().PublicUI, "AwardPanel/List/Grid")[0].Find("Icon"), "bounddiamond_iconpkg"), 5f));
			CloseAwardPopup();
			Session.Press(Session.Shown(screen, "Main/AwardList")[2].gameObject);
			Assert.True(Session.Find(screen, "Main/Detail").gameObject.activeSelf);
			Assert.Equal("Diamonds bound to your account, for the shop.", Session.Find(screen, "Main/Detail/Desc").GetComponent<UILabel>().text);
			// The detail's own cell names the day's prize and count and shows its picture; a day without a VIP level shows no
			// level and no tag.
			Transform detailItem = Session.Find(screen, "Main/Detail/Item");
			Assert.Equal("Bound diamond x30", detailItem.Find("Item/Name").GetComponent<UILabel>().text + " " + detailItem.Find("Item/Count").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(detailItem.Find("Item/Icon"), "bounddiamond_iconpkg"), 5f));
			Assert.Equal("", detailItem.Find("Vip").GetComponent<UILabel>().text);
			Assert.False(detailItem.Find("Tag").gameObject.activeSelf);

			Session.Press(signInButton);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You have signed in today."), 5f));
			Assert.Equal(signIns + 1, Session.ServerLogCount("recv CS_REQ_SIGN_IN {"));

			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => ui.GameMainUI.IsShow() && !ui.IsUICreated(GUIDefines.UI_ASSET_ID.Active_SignIn), 10f));
			Session.Press(lobbyButton);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_SIGN_IN_INFO") == infoAsks + 2, 10f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(new[] { "x10 signed", "x20 signed", "x30", "x40" }, SignInDays(ui.SignInUI));
			ui.ReturnToRootUI();
		}

		// The lobby's start asks for the main and daily tasks; the game keeps each type's tasks by the type the
		// task table gives them, and a line not open yet as its placeholder (its message). The lobby's task button opens
		// the screen on the main tab, whose rows show the tasks' texts and progress and offer the claim only for a
		// finished task; its claim shows the prize in the award popup, whose close redraws the row without its claim;
		// the daily tab shows the daily task, the social tab the student task, claimed as the main one; close closes.
		[Fact]
		public void Tasks_ShowsTheServersTasksAndClaimsAFinishedOne()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json") || Session.InLobby(30f));
			Assert.True(Session.ServerLogged("recv CS_REQ_COURSE_TASK_INFOS { 1:0 2:"));
			Assert.True(Session.ServerLogged("recv CS_REQ_COURSE_TASK_INFOS { 1:1 2:"));
			TaskManager tasks = TaskManager.getInstance();
			Assert.True(FrameLoop.Run(() => tasks.GetMainTaskArray(ETaskType.MAIN).Count == 3 && DailyTaskMgr.GetInstance().HasInit(), 10f));
			CourseTaskData line = Assert.Single(tasks.GetMainTaskArray(ETaskType.MAIN), t => t.m_LineType);
			Assert.Equal(2, line.m_Line);
			Assert.Equal(501, line.m_Lime_message);

			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			GameObject taskButton = Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/TopRight/BtnGroup/TaskBtn").gameObject;
			Assert.True(taskButton.activeInHierarchy);
			Session.Press(taskButton);
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().TaskUI, "Main/GroupUp/Grid/101") != null, 10f));
			GUITask screen = DynamicUI.GetInstance().TaskUI;
			Transform finished = Session.Find(screen, "Main/GroupUp/Grid/101");
			Transform open = Session.Find(screen, "Main/GroupUp/Grid/102");
			Assert.Equal("Dance one song.", finished.Find("Desc").GetComponent<UILabel>().text);
			Assert.Equal("Add a friend.", open.Find("Desc").GetComponent<UILabel>().text);
			Assert.True(finished.Find("GetAward").gameObject.activeSelf);
			Assert.False(open.Find("GetAward").gameObject.activeSelf);
			// A row shows its task's prizes in its own cells (the finished task's 50 gold); the not-open line's row its
			// icon.
			Transform prize = Assert.Single(finished.Find("Awards").Cast<Transform>(), cell => cell.gameObject.activeSelf);
			Assert.Equal("Gold 50", prize.Find("Name").GetComponent<UILabel>().text + " " + prize.Find("Count").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(screen, "Main/GroupUp/Grid/0/Icon"), "icon_social"), 5f));
			Assert.False(finished.Find("FinishIcon").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/GroupUp").gameObject.activeSelf);

			CloseAwardPopup();
			Session.Click(finished.Find("GetAward").gameObject);

			Assert.True(Session.ServerLogged("recv CS_COMPLETE_COURSE_TASK { 1:101 }"));
			Assert.True(FrameLoop.Run(() => tasks.GetCurTaskById(101).State == CourseTaskState.PRIZED, 10f));
			CourseAwardItem award = Assert.Single(ShownAwards());
			Assert.Equal(GlobalFunction.GetMoneyItemId(NumberType.COUPON), award.itemId);
			Assert.Equal(50, award.count);
			Assert.True(FrameLoop.Run(() => AwardPopup().Length == 2, 5f));
			Assert.Equal(new[] { "Gold x50", "Task done! Your prizes:" }, AwardPopup());
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Shown(DynamicUI.GetInstance().PublicUI, "AwardPanel/List/Grid")[0].Find("Icon"), "gold_iconpkg"), 5f));
			Assert.Equal("Make a friend to open this task line.", Session.Find(screen, "Main/GroupUp/Grid/0/Desc").GetComponent<UILabel>().text);
			CloseAwardPopup();
			Assert.True(FrameLoop.Run(() => !Session.Find(screen, "Main/GroupUp/Grid/101/GetAward").gameObject.activeSelf, 5f));
			Assert.True(Session.Find(screen, "Main/GroupUp/Grid/101/FinishIcon").gameObject.activeSelf);
			Assert.Equal(1, Session.ServerLogCount("recv CS_COMPLETE_COURSE_TASK { 1:101 }"));

			Session.Click(Session.Find(screen, "Main/Tabs/Daily").gameObject);
			Assert.Equal(ETaskType.DAILY, screen.curTaskType);
			Assert.False(Session.Find(screen, "Main/GroupUp").gameObject.activeSelf);
			Transform daily = Session.Find(screen, "Main/Daily/Grid/Item");
			Assert.True(Session.Find(screen, "Main/Daily").gameObject.activeSelf);
			Assert.Equal("Sign in today.", daily.Find("Desc").GetComponent<UILabel>().text);

			// The social tab asks for its tasks: the student task's row shows its prize, its claim the prize in the popup,
			// whose close redraws the row finished.
			Session.Press(Session.Find(screen, "Main/Tabs/Interaction").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_COURSE_TASK_INFOS { 1:4 "));
			Transform social = null;
			Assert.True(FrameLoop.Run(() => (social = Session.Find(screen, "Main/Interaction/Grid/301")) != null && social.gameObject.activeSelf, 10f));
			Assert.Equal("Dance with your student.", social.Find("Desc").GetComponent<UILabel>().text);
			Transform socialPrize = Assert.Single(social.Find("AwardContent/Awards").Cast<Transform>(), cell => cell.gameObject.activeSelf);
			Assert.Equal("Gold 30", socialPrize.Find("Name").GetComponent<UILabel>().text + " " + socialPrize.Find("Count").GetComponent<UILabel>().text);
			CloseAwardPopup();
			Session.Press(social.Find("GetAward").gameObject);
			Assert.True(Session.ServerLogged("recv CS_COMPLETE_COURSE_TASK { 1:301 }"));
			Assert.True(FrameLoop.Run(() => AwardPopup().Length == 2, 5f));
			CloseAwardPopup();
			Assert.True(FrameLoop.Run(() => social.Find("FinishIcon").gameObject.activeSelf, 5f));
			Assert.False(social.Find("GetAward").gameObject.activeSelf);

			// The not-open line's row loads its icon (socialtaskactive 2's icon_social, a blank picture) at each opening.
			Assert.Equal(0, Session.ServerLogCount("icon_social.bytes 404"));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsActive(), 5f));
		}

		// The preview: at login the game downloads the activity file named by the version file
		// (data/activity.xml) and pops the preview over the lobby, one picture an activity; a picture with a link opens
		// it in the web view, whose close button moves to the next activity; the file's activity without a picture is
		// skipped, and after the last the close button closes the preview. The user logs in again (switch account) so
		// that the preview pops in this test.
		[Fact]
		public void ActivityPreview_PopsTheActivityFilesPicturesAtLogin()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json") || Session.InLobby(30f));
			Assert.True(Session.ToLoginScreen() && Session.LogIn());
			DynamicUI ui = DynamicUI.GetInstance();
			GUIBase preview = ui.GetUIBase(GUIDefines.UI_ASSET_ID.ActivityPreview_UI);
			// The picture the preview shows (a texture is named after its file).
			System.Func<string> shown = () => Session.Find(preview, "Main/Tex") == null ? null
				: Session.Find(preview, "Main/Tex").GetComponent<UITexture>().mainTexture?.name;
			Assert.True(FrameLoop.Run(() => shown() == "preview_dance", 10f));
			Assert.False(Session.Find(preview, "Web/WebCloseBtn").gameObject.activeInHierarchy);

			// The picture's click opens its link in the web view (after the web panel's animation); the web panel's
			// close button shuts it and moves to the next activity, whose picture has no link: its click opens nothing.
			Session.Click(Session.Find(preview, "Main/Tex").gameObject);
			Assert.False(Session.Find(preview, "Main").gameObject.activeSelf);
			FieldInfo url = typeof(UniWebView).GetField("mUrl", BindingFlags.NonPublic | BindingFlags.Instance);
			System.Func<int> pages = () => Object.FindSceneObjectsOfType(typeof(UniWebView)).Count(web => (string)url.GetValue(web) == "http://127.0.0.1:18810/questionnaire.html");
			Assert.True(FrameLoop.Run(() => pages() == 1, 10f));
			Session.Press(Session.Find(preview, "Web/WebCloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => shown() == "preview_gift" && pages() == 0, 10f));
			Session.Click(Session.Find(preview, "Main/Tex").gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.True(Session.Find(preview, "Main").gameObject.activeSelf);
			Assert.Equal(0, pages());

			Session.Press(Session.Find(preview, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !ui.IsUICreated(GUIDefines.UI_ASSET_ID.ActivityPreview_UI), 5f));
			Assert.False(PopupActivity.GetInstance().HasNextActiveShowItem());
			ui.ReturnToRootUI();
		}

		// The login pop-up that shows its content now: the activity preview (a picture), the sign-in screen (its four
		// days) or the activity screen (its panel), by name; null while none does.
		static string PopUp()
		{
			DynamicUI ui = DynamicUI.GetInstance();
			Transform picture = Session.Find(ui.GetUIBase(GUIDefines.UI_ASSET_ID.ActivityPreview_UI), "Main/Tex");
			if (picture != null && picture.GetComponent<UITexture>().mainTexture != null)
			{
				return "preview";
			}
			if (ui.IsUICreated(GUIDefines.UI_ASSET_ID.Active_SignIn) && ui.SignInUI.IsLoaded() && SignInDays(ui.SignInUI).Length == 4)
			{
				return "sign-in";
			}
			GUIBase activities = ui.GetUIBase(GUIDefines.UI_ASSET_ID.ActiveMenu);
			return ui.IsUICreated(GUIDefines.UI_ASSET_ID.ActiveMenu) && ActivityPanel(activities).Length == 4 ? "activities" : null;
		}

		// At login a player not signed in today, whom the server asks to show the activities (a prize to claim), gets
		// the day's pop-ups (AutoShowUIMgr): the lobby's start shows the first queued one and each pop-up's own close
		// button the next, by priority: the activity preview (queued when its file comes before the lobby; after it,
		// it takes its turn first when the screen shown closes), the sign-in screen, then the activity screen; after
		// the last the lobby shows.
		[Fact]
		public void LoginPopUps_ShowInTurn_EachClosedByItsOwnButton()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json", "data/replies-newday.json") || Session.InLobby(30f));
			DynamicUI ui = DynamicUI.GetInstance();
			Dictionary<string, GUIDefines.UI_ASSET_ID> screens = new Dictionary<string, GUIDefines.UI_ASSET_ID> {
				{ "preview", GUIDefines.UI_ASSET_ID.ActivityPreview_UI }, { "sign-in", GUIDefines.UI_ASSET_ID.Active_SignIn },
				{ "activities", GUIDefines.UI_ASSET_ID.ActiveMenu } };
			List<string> popUps = new List<string>();
			string up = null;
			while (popUps.Count < 6 && FrameLoop.Run(() => (up = PopUp()) != null, 5f))
			{
				if (popUps.Count == 0 || popUps[popUps.Count - 1] != up)
				{
					popUps.Add(up);
				}
				GUIBase screen = ui.GetUIBase(screens[up]);
				GameObject shown = screen.GetUIObject();
				Session.Press(Session.Find(screen, "Main/CloseBtn").gameObject);
				Assert.True(FrameLoop.Run(() => shown == null, 5f), up);
			}
			Assert.Equal(new[] { "sign-in", "activities" }, popUps.Where(p => p != "preview"));
			Assert.Contains("preview", popUps);
			Assert.True(popUps.IndexOf("preview") < popUps.IndexOf("activities"));
			Assert.True(FrameLoop.Run(() => ui.GameMainUI.IsShow(), 5f));
			Assert.False(AutoShowUIMgr.GetInstance().HasAutoShowUIVisible());
		}

		// The rows an achievement tab lists: each row's name and progress labels.
		static string[] AchievementRows(GUIAchievement screen)
		{
			Transform grid = Session.Find(screen, "Main/List/Grid");
			List<string> rows = new List<string>();
			foreach (Transform row in grid)
			{
				rows.Add(row.Find("Name").GetComponent<UILabel>().text + " " + row.Find("Progress").GetComponent<UILabel>().text);
			}
			return rows.ToArray();
		}

		// The achievement screen asks for the progress and opens on its star-road tab, which asks for that
		// tab's details and lists the server's rows; the tab's progress rate (1/100 %) is shown as a percentage; the
		// athletics tab's click asks for its own rows and rate; a reached row's claim (its prize in the public popup,
		// whose get button sends it and tips) updates the rate and hides the row's get button, as a row not reached does.
		[Fact]
		public void Achievements_ShowsEachTabsRowsAndRateAndClaimsAPrize()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json") || Session.InLobby(30f));
			AchievementMgr achievements = AchievementMgr.GetInstance();
			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleArchievementBtn"));
			Assert.True(Session.ServerLogged("recv CS_REQ_ACHIEVE_PROCESS_INFO { 1:"));
			Assert.True(Session.ServerLogged("recv CS_REQ_ACHIEVE_DETAIL_INFO { 1:1 2:"));
			GUIAchievement screen = DynamicUI.GetInstance().AchievementUI;
			UILabel finishValue = Session.Find(screen, "Main/FinishValue").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => finishValue.text == "45.67%" && AchievementRows(screen).Length == 2, 10f));
			Assert.Equal(new[] { "Rising star 10 / 10", "Five songs 1 / 5" }, AchievementRows(screen));
			// Each row shows its description and points, its progress bar and its prize in its own cell, an unclaimed row
			// no claimed tag; the star tab's button its name.
			Transform firstRows = Session.Find(screen, "Main/List/Grid");
			Assert.Equal(new[] { "Earn 10 stars. 10 pts", "Play 5 songs. 5 pts" }, firstRows.Cast<Transform>().Select(row => row.Find("Desc").GetComponent<UILabel>().text + " " + row.Find("Point").GetComponent<UILabel>().text));
			Assert.Equal(new[] { 1f, 0.2f }, firstRows.Cast<Transform>().Select(row => row.Find("Slider").GetComponent<UISlider>().sliderValue));
			Assert.Equal("Gold", firstRows.GetChild(0).Find("Award/Name").GetComponent<UILabel>().text);
			Assert.False(firstRows.GetChild(0).Find("FinishTag").gameObject.activeSelf);
			Assert.Equal("Star", Session.Find(screen, "Main/RightGroup/StyleGroup/Style1/NameLabel").GetComponent<UILabel>().text);
			Assert.Equal(EAchieveType.STAR, screen.curType);
			Assert.False(Session.Find(screen, "Main/GetAllBtn").gameObject.activeSelf);
			Assert.Equal(1, achievements.GetCompleteAchievementCount());

			// A tab's request waits 0.2 s after the last one (ClientNetwork.StartSendMsg's limit), as a user's next click does.
			FrameLoop.Run(() => false, 0.3f);
			Session.Click(Session.Find(screen, "Main/TopTab/Athletics").gameObject);

			Assert.True(Session.ServerLogged("recv CS_REQ_ACHIEVE_DETAIL_INFO { 1:2 2:"));
			Assert.True(FrameLoop.Run(() => AchievementRows(screen).Length == 1, 10f));
			Assert.Equal("Match winner 3 / 8", AchievementRows(screen)[0]);
			Assert.Equal("12.50%", finishValue.text);
			Assert.Equal(EAchieveType.COMPETE, screen.curType);

			FrameLoop.Run(() => false, 0.3f);
			Session.Click(Session.Find(screen, "Main/TopTab/StarRoad").gameObject);
			// The tab shows its cached rows at once, and the server's answer draws them anew.
			Transform rows = Session.Find(screen, "Main/List/Grid");
			Transform cached = rows.GetChild(0);
			Assert.True(FrameLoop.Run(() => finishValue.text == "45.67%" && AchievementRows(screen).Length == 2 && rows.GetChild(0) != cached, 10f));
			// A row not yet reached hides its get button; the reached row's claim shows its prize in the public award
			// popup, whose get button claims it.
			GUIPublic publicUI = DynamicUI.GetInstance().PublicUI;
			List<CourseAwardItem> shown = ShownAwards();
			CloseAwardPopup();
			Assert.False(rows.GetChild(1).Find("GetBtn").gameObject.activeSelf);
			Session.Press(rows.GetChild(0).Find("GetBtn").gameObject);
			Assert.NotSame(shown, ShownAwards());
			Assert.Single(ShownAwards());
			Assert.True(FrameLoop.Run(() => AwardPopup().Length == 2, 5f));
			Assert.Equal(new[] { "Gold x20", "" }, AwardPopup());
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Shown(publicUI, "AwardPanel/List/Grid")[0].Find("Icon"), "gold_iconpkg"), 5f));
			Assert.True(Session.Find(publicUI, "AwardPanel/GetBtn").gameObject.activeSelf);
			Session.Press(Session.Find(publicUI, "AwardPanel/GetBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_ACHIEVE_PRIZE { 1:1001 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Achievement prize claimed."), 10f));
			Assert.True(FrameLoop.Run(() => finishValue.text == "50.00%", 10f));
			// The claimed row moves last and hides its get button.
			Assert.Equal(new[] { "Five songs 1 / 5", "Rising star 10 / 10" }, AchievementRows(screen));
			Assert.False(rows.GetChild(1).Find("GetBtn").gameObject.activeSelf);
			Assert.True(rows.GetChild(1).Find("FinishTag").gameObject.activeSelf);
			Assert.False(rows.GetChild(0).Find("FinishTag").gameObject.activeSelf);
			Assert.Equal(5000f, achievements.GetAchieveFromType((byte)EAchieveType.STAR).ProcessRate);
			Assert.Equal(0, achievements.GetCompleteAchievementCount());
			DynamicUI.GetInstance().ReturnToRootUI();
		}
	}
}
