/*
 * Plays a timeline of movie nodes, each holding events whose actions fire once a per-node clock
 * passes their happen time. SetDiyPlayer places players at this object's children and fills
 * allPlayer. Init then makes RegisterBindHero bind events to those players, queue their animations
 * for loading and park them behind the main camera. Each Update first waits until every queued
 * animation has loaded and restores the players' positions. While running and not paused, it then
 * advances the clocks, fires due actions and ticks the actions that asked for updates. StartPhoto
 * reuses this playback to play one remaining node at a time, chosen at random.
 */
using System.Collections.Generic;
using System;
using strDictionary = System.Collections.Generic.Dictionary<int, UnityEngine.GameObject>;
using UnityEngine;
using StringBuilder = System.Text.StringBuilder;

public class MovieController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Init, so it stays null until Init has run.
    /// </summary>
    public static MovieController instance;
    readonly GUILayoutOption GUI_WIDTH = GUILayout.Width(200);
    bool isRuning;
    bool isPause = false;
    [HideInInspector]
    public MovieData movieData;
    List<UpdateHandle> updateActionList;
    /// <summary>
    /// Time inside the current node, compared with event happen times and the node length.
    /// </summary>
    float curMovieNodeTime;
    /// <summary>
    /// Total elapsed movie time, passed to every action update.
    /// </summary>
    float curAllTime;
    int movieNodeIndex;
    /// <summary>
    /// Index of the next event to check in the current node; the event loop stops at the first
    /// future event, so events are expected in happenTime order.
    /// </summary>
    int actionIndex;
    int selectMovieNodeIndex;
    string[] movieNodeNames;
    public strDictionary allPlayer;
    Rect windowRect = new Rect(Screen.width - 210, 100, 200, 100);
    bool isAllPlayerLoadDoneAnim;
    /// <summary>
    /// Per player, the animation ids still waiting to load; ids are removed as they report loaded.
    /// </summary>
    Dictionary<DancePlayer, List<int>> actionIdDic;
    /// <summary>
    /// Player positions from before they were moved behind the camera.
    /// </summary>
    private Dictionary<DancePlayer, Vector3> oldPosMap;
    bool isNeedPause = false;
	List<MovieNodeData> photoNodes;
	List<int> unusedIndex;
	WeddingRandom random;
	float targetTime = 0;
    public void Init()
    {
        instance = this;
        movieNodeNames = new string[movieData.movieNodeData.Count];
        for (int index = 0; index < movieData.movieNodeData.Count; index++)
        {
            movieNodeNames[index] = movieData.movieNodeData[index].nodeName;
        }
        RegisterBindHero();
    }

	public void GetAllPhotoMovieNode()
	{
		// Copies the nodes from movieNodeIndex onward: with movieNodeIndex 2 and five nodes,
		// photoNodes holds nodes 2 to 4 and unusedIndex holds 0, 1 and 2.
		photoNodes = new List<MovieNodeData>();
		unusedIndex = new List<int>();
		for (int i = movieNodeIndex; i < movieData.movieNodeData.Count; i++) {
			photoNodes.Add(movieData.movieNodeData [i]);
			unusedIndex.Add (i - movieNodeIndex);
		}
	}

	/// <summary>
	/// Each call plays one photo node not yet used, chosen at random. Once every index is used,
	/// the call does nothing.
	/// </summary>
	public void StartPhoto()
	{
		if (photoNodes == null) {
			// Runs only on the first call, before the node list is cleared below, so the original
			// nodes are captured.
			GetAllPhotoMovieNode ();
		}
		if (unusedIndex.Count == 0)
			return;
		// StopMovie resets clocks and indexes, then the list is cut down to the single chosen node
		// so playback starts at it.
		StopMovie ();
		movieData.movieNodeData.Clear ();
		if (random == null)
			random = new WeddingRandom (MatchRoom.Instance.GetRoomPlayerCount());
		// Removing the picked position afterwards keeps a node from playing twice.
		int index = random.NextInt (unusedIndex.Count);
		movieData.movieNodeData.Add (photoNodes [unusedIndex[index]]);
		unusedIndex.RemoveAt (index);
		StartMovie ();
	}

    public void SetDiyPlayer(WeddingAllPlayerInfo players)
    {
        DynamicChangePlayerHeight(players);
        int count = 0;
        foreach (DancePlayer player in players.allPlayerList)
        {
            if (player == null)
                continue;
            // The count-th child is the slot for the count-th non-null player, so allPlayer keys
            // run 0, 1, 2… and enough children must exist.
            Transform trans = this.transform.GetChild(count);
            Transform playerTrans = player.transform;
            playerTrans.position = trans.position;
            playerTrans.rotation = trans.rotation;
            allPlayer.Add(count++, player.gameObject);
            player.gameObject.SetActive(true);
        }
        // Init must follow filling allPlayer, because RegisterBindHero looks players up in it.
        Init();
    }

    private void DynamicChangePlayerHeight(WeddingAllPlayerInfo players)
    {
        if (players == null ||
            players.man == null || 
            players.women == null)
        {
            return;
        }

        // Aims to leave the man's mesh 0.02 above the woman's. Example: man at 0.00 and woman at
        // 0.01 give a difference of -0.01, so the man rises by 0.03. A difference of 0.05 instead
        // raises the woman by 0.03. The old local position is stored in WeddingData first.
        if (WeddingData.GetInstance.weddingType != 0)
        {
            float heightDiff = players.man.PlayerMeshTrans.localPosition.y - players.women.PlayerMeshTrans.localPosition.y;
            if (heightDiff < 0.02f)
            {
                Vector3 localPos = players.man.PlayerMeshTrans.localPosition;
                WeddingData.GetInstance.manOldPos = players.man.PlayerMeshTrans.localPosition;
                localPos.y += (0.02f - heightDiff);
                players.man.PlayerMeshTrans.localPosition = localPos;
            }
            else if (heightDiff > 0.02f)
            {
                Vector3 localPos = players.women.PlayerMeshTrans.localPosition;
                WeddingData.GetInstance.womenOldPos = localPos;
                localPos.y += (heightDiff - 0.02f);
                players.women.PlayerMeshTrans.localPosition = localPos;
            }
        }
    }

    /// <summary>
    /// Finds the first ChangeStep action targeting step and jumps the clocks to its absolute time.
    /// </summary>
    public void SetTimeToSpecifyStep(IxbeLix.WeddingStep step)
    {
        for (int i = 0; i < movieData.movieNodeData.Count; ++i)
        {
            MovieNodeData nodeData = movieData.movieNodeData[i];
            for (int j = 0; j < nodeData.eventDataList.Count; ++j)
            {
                ActionEventData eventData = nodeData.eventDataList[j];
                for (int k = 0; k < eventData.actionDatas.Count; ++k)
                {
                    ActionData data = eventData.actionDatas[k];
                    if (data.actionType == EActionNameEnum.ChangeStep)
                    {
                        if (data.nextStepId == (int)step)
                        {
                            float nextTime = nodeData.movieTimeStartTime + eventData.happenTime;
                            // Shifts the node clock by the same amount as the total clock:
                            // curAllTime 10, curMovieNodeTime 4, target 15 gives 9 and 15. The
                            // node and event indexes stay unchanged, so events before the new time
                            // fire together on the next check, and node ends are passed by
                            // subtracting lengths.
                            curMovieNodeTime = nextTime - curAllTime + curMovieNodeTime;
                            curAllTime = nextTime;
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true only when every player's pending list is empty; it stops at the first player
    /// still waiting, leaving later players for a later call.
    /// </summary>
    bool CheckAllPlayerIsLoadedAnim()
    {
        foreach (KeyValuePair<DancePlayer, List<int>> kv in actionIdDic)
        {
            if (kv.Key == null || kv.Value == null)
                continue;
            for (int index = 0; index < kv.Value.Count; index++)
            {
                int animID = kv.Value[index];
                ANIM_TAB_TYPE runtimeMode = 
                    (WeddingData.GetInstance.weddingType != 0) ? 
                    (kv.Key.weddingAnimType) : kv.Key.GetAnimTabType();
                if (kv.Key.isAnimationLoaded(animID, runtimeMode))
                {
                    // Stepping index back keeps the loop on the element that shifted into this
                    // slot.
                    kv.Value.RemoveAt(index--);
                }
            }
            if (kv.Value.Count > 0)
            {
                return false;
            }
        }
        return true;
    }

    public void StartMovie()
    {
        if (isRuning)
        {
            return;
        }
        isPause = false;
        isRuning = true;
    }

    public void PauseMovie()
    {
        isPause = true;
    }

    public void ContinueMovie()
    {
        isPause = false;
    }

    /// <summary>
    /// 恢复同步到特定拍子
    /// </summary>
    /// <param name="toStep"></param>
    public void ContinueMovieAndSyncByTime(IxbeLix.WeddingStep toStep)
    {
        // At the firework step nothing is synced; at the photo step Update also runs immediately,
        // adding another Time.deltaTime in the same frame.
        if (WeddingData.GetInstance.curStep != IxbeLix.WeddingStep.WEDDING_FIREWORK)
        {
            SetTimeToSpecifyStep(toStep);
            ContinueMovie();
        }
        if (WeddingData.GetInstance.curStep == IxbeLix.WeddingStep.WEDDING_PHOTO)
        {
            Update();
        }
    }

    /// <summary>
    /// Pending action updates are dropped without a final tick.
    /// </summary>
    public void StopMovie()
    {
        if (!isRuning)
        {
            return;
        }
        isRuning = false;
        movieNodeIndex = 0;
        actionIndex = 0;
        curMovieNodeTime = 0;
        curAllTime = 0;
        updateActionList.Clear();
    }

    public void Update()
    {
        // The loading gate runs even while the movie is stopped; once it passes, both dictionaries
        // are cleared, so this block only takes effect once.
        if (!isAllPlayerLoadDoneAnim)
        {
            isAllPlayerLoadDoneAnim = CheckAllPlayerIsLoadedAnim();
            if (!isAllPlayerLoadDoneAnim)
                return;
            foreach (DancePlayer player in actionIdDic.Keys)
            {
                if (player == null)
                    continue;
                if (!oldPosMap.ContainsKey(player))
                    continue;
                player.transform.position = oldPosMap[player];
            }
            actionIdDic.Clear();
            oldPosMap.Clear();
        }

        if (!isRuning)
            return;
        if (isPause)
            return;
        if (movieData == null ||
            movieData.movieNodeData == null)
            return;
        // Both clocks advance only on unpaused, running frames.
        curMovieNodeTime += Time.deltaTime;
        curAllTime += Time.deltaTime;
        CheckEventHappendTime();
        this.UpdateHandle();
    }

    /// <summary>
    /// Fires, in list order, every event of the current node whose happenTime is at or before the
    /// node clock. Exceptions thrown by Play are logged and the action gets no update.
    /// </summary>
    void CheckEventHappendTime()
    {
        if (movieNodeIndex >= movieData.movieNodeData.Count)
        {
            return;
        }
        isNeedPause = false;
        MovieNodeData nodeData = movieData.movieNodeData[movieNodeIndex];
        while (actionIndex < nodeData.eventDataList.Count)
        {
            ActionEventData eventData = nodeData.eventDataList[actionIndex];
            if (eventData.happenTime > curMovieNodeTime)
                break;
            for (int dataIndex = 0; dataIndex < eventData.actionDatas.Count; dataIndex++)
            {
                ActionData actionData = eventData.actionDatas[dataIndex];
                if (actionData == null)
                    continue;
                BaseAction action = actionData.GetAction();
                bool actionImplementedUpdate = false;
                try
                {
                    actionImplementedUpdate = action.Play(actionData);
                }
                catch (Exception e)
                {
                    ClientLog.Instance.LogError("MovieController Has an error :" + e.ToString());
                }
                // A Pause action halts after the rest of its event's actions have played, leaving
                // later events until ContinueMovie.
                if (action is Action_Pause)
                    isNeedPause = true;
                if (actionImplementedUpdate) { updateActionList.Add(new UpdateHandle(action.Update)); }
            }
            actionIndex++;
            if (isNeedPause)
            {
                isPause = true;
                return;
            }
        }

        // Carries the remainder into the next node: length 5 and clock 5.3 start the next node at
        // 0.3, and the recursion handles several short nodes at once.
        if (curMovieNodeTime >= nodeData.movieTimeLength)
        {
            movieNodeIndex++;
            curMovieNodeTime -= nodeData.movieTimeLength;
            actionIndex = 0;
            CheckEventHappendTime();
        }


    }

    /// <summary>
    /// Handles receive the total time, not the node time; one is removed when it returns true, is
    /// null or throws, and i is stepped back to cover the shift.
    /// </summary>
    void UpdateHandle()
    {
        for (int i = 0; i < updateActionList.Count; i++)
        {
            if (updateActionList[i] != null)
            {
                bool retval = false;
                try
                {
                    retval = updateActionList[i].Invoke(curAllTime);
                }
                catch (Exception e)
                {
                    retval = false;
                    updateActionList.RemoveAt(i--);
                    ClientLog.Instance.LogError("Movie has an error : " + e.ToString());
                }
                if (retval)
                    updateActionList.RemoveAt(i--);
            }
            else
            {
                updateActionList.RemoveAt(i--);
            }
        }
    }

    public void RegisterBindHero()
    {
        for (int i = 0; i < movieData.movieNodeData.Count; i++)
        {
            MovieNodeData nodeData = movieData.movieNodeData[i];
            for (int j = 0; j < nodeData.eventDataList.Count; j++)
            {
                ActionEventData eventData = nodeData.eventDataList[j];

                // Event targets are offset by the fixed targets: with two fixed targets,
                // eventTargetIndex 3 maps to allPlayer key 1. Events without a matching player are
                // skipped entirely, including their start time.
                int realIndex = eventData.eventTargetIndex - movieData.personData.mFixEventTarget.Length;
                if (allPlayer.ContainsKey(realIndex))
                {
                    eventData.targetObj = allPlayer[realIndex];
                }
                else
                {
                    continue;
                }
                eventData.SetActionStartTime(nodeData.movieTimeStartTime);
                List<int> animations = eventData.GetActionIDList();
                if (animations.Count <= 0)
                    continue;
                DancePlayer dance = eventData.targetObj.GetComponent<DancePlayer>();
                if (dance != null && !actionIdDic.ContainsKey(dance))
                { actionIdDic.Add(dance, new List<int>()); }

                List<int> danceAnimations = actionIdDic[dance];
                // Collects each animation id once per player.
                for (int animationIndex = 0; animationIndex < animations.Count; animationIndex++)
                {
                    int id = animations[animationIndex];
                    if (!danceAnimations.Contains(id))
                    {
                        danceAnimations.Add(id);
                    }
                }
            }
        }

        foreach (KeyValuePair<DancePlayer, List<int>> kv in actionIdDic)
        {
            DancePlayer dancePlayer = kv.Key;
            if (dancePlayer == null)
                continue;
            // Puts the player 10 units behind the camera while its animations load; the position
            // is recorded only when a main camera exists, and Update restores it.
            Camera cam = Camera.main;
            if (cam != null)
            {
                oldPosMap.Add(dancePlayer, dancePlayer.transform.position);
                dancePlayer.transform.position = (cam.transform.forward * -10) + cam.transform.position;
            }
            for (int count = 0; count < kv.Value.Count; count++)
            {
                // The table choice matches the one CheckAllPlayerIsLoadedAnim uses to test
                // loading.
                if (WeddingData.GetInstance.weddingType == 0)
                {
                    dancePlayer.LoadPlayerAnim(kv.Value[count], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
                }
                else
                {
                    dancePlayer.LoadPlayerAnim(kv.Value[count], DancePlayer.EAnimLayer.ANIM_LAYER_BODY, dancePlayer.weddingAnimType);
                }
            }
        }
    }

    public GameObject GetTargetPlayerByIndex(int index)
    {
        // Returns null for any key not registered by SetDiyPlayer.
        if (allPlayer.ContainsKey(index))
        {
            return allPlayer[index];
        }
        return null;
    }
}
