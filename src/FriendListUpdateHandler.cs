/*
 * Callback type receiving a List of IxbeLix.FriendInfo entries after updates.
 */
using System.Collections.Generic;
using UnityEngine;

public delegate void FriendListUpdateHandler(List<IxbeLix.FriendInfo> friendList);
