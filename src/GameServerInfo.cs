/*
 * Describes a game server on the client side: its name, domain, type, group, its lines and the
 * login servers that lead to it. GameServerInfo scans its two lists on demand and skips null
 * entries. It uses them to choose login servers, find a line by id, and decide whether the server
 * is open. A line is open unless its status is MAINT, and a server is open when at least one line
 * is. The setters store the given lists as they are, so changes the caller makes later show up
 * here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class GameServerInfo
{
    string _szServerName;
    string _szDomain;
    int _ServerType;
    int _GroupId;
    List<GameServerLine> _LineLst;
    List<LoginServerInfo> _LoginSrvLst; 

    public string SrvName
    {
        set { _szServerName = value; }
        get { return _szServerName; }
    }
    public string Domain
    {
        set { _szDomain = value; }
        get { return _szDomain;  }
    }
    public int ServerType
    {
        set { _ServerType = value; }
        get { return _ServerType;}
    }
    public int GroupId
    {
        set { _GroupId = value; }
        get { return _GroupId; }
    }
    public List<GameServerLine> LineLst
    {
        set { _LineLst = value; }
        get { return _LineLst; }
    }
    public List<LoginServerInfo> LoginSrvLst
    {
        set 
        { 
            _LoginSrvLst = value;
        }
        get { return _LoginSrvLst; }
    }

    // 获取可登录的大厅服务器列表
    public List<LoginServerInfo> GetCanLoginSrv()
    {
        // A new list is built on each call, so callers can change it without touching
        // _LoginSrvLst, except in the fallback below.
        List<LoginServerInfo> szCanLoginSrvLst = new List<LoginServerInfo>();
        if (null == _LoginSrvLst)
        {
            return szCanLoginSrvLst;
        }
        for(int i=0;i<_LoginSrvLst.Count;i++)
        {
            if (null == _LoginSrvLst[i]) continue;
            if(_LoginSrvLst[i].LoginSrvIsOpen)
            {
                szCanLoginSrvLst.Add(_LoginSrvLst[i]);
            }
        }
        // If no login server is open, the whole stored list is returned instead, the same object
        // with its closed and null entries. For example, three closed servers give back all three.
        if (szCanLoginSrvLst.Count <= 0)
        {
            szCanLoginSrvLst = _LoginSrvLst;
        }

        return szCanLoginSrvLst;
    }

    public GameServerLine GetGameServerLine(string szGsId)
    {
        if (null == _LineLst)
        {
            return null;
        }
        for (int i = 0; i < _LineLst.Count; i++)
        {
            if (null == _LineLst[i]) continue;
            // String inequality compares values, so the first non-null line whose id matches wins;
            // later duplicates are never reached.
            if (szGsId != _LineLst[i].LineGsId) continue;
            return _LineLst[i];
        }
        return null; 
    }

    public bool IsOpen()
    {
        bool bOpenSrv = false;
        if (null == _LineLst)
        {
            return bOpenSrv;
        }

        // A null or empty list, or one holding only null lines, leaves the result false.
        for (int i = 0; i < _LineLst.Count;i++)
        {
            if (null == _LineLst[i]) continue;
            if (_LineLst[i].IsOpen() ? true : false)
            {
                bOpenSrv = true;
                break;
            }
        }

        return bOpenSrv; 
    }

}


public class GameServerLine
{

    string _szGsId;
    string _szLineName;
    int _iOnlinePlayerNum;
    IxbeLix.GameLineStatusType _iState;
    bool _bNew;
    bool _bRecommend;
    public string LineGsId
    {
        set { _szGsId = value; }
        get { return _szGsId; }
    }
    public string LineName
    {
        set { _szLineName = value; }
        get { return _szLineName; }
    }
    public int OnLinePlayerNum
    {
        set { _iOnlinePlayerNum = value; }
        get { return _iOnlinePlayerNum; }
    }
    public IxbeLix.GameLineStatusType LineState
    {
        set { _iState = value; }
        get { return _iState; }

    }
    public bool IsNewLine
    {
        set { _bNew = value; }
        get { return _bNew; }
    }
    public bool IsRecommend
    {
        set { _bRecommend = value; }
        get { return _bRecommend; }
    }

    public bool IsOpen()
    {
        // Only MAINT counts as closed; every other status value makes the line open.
        return (IxbeLix.GameLineStatusType.MAINT == _iState) ? false : true;
    }
};


public class LoginServerInfo
{
    string _szIp;
    string _sPort;
    bool _bIsOpen;

    public string LoginSrvIp
    {
        set { _szIp = value; }
        get { return _szIp; }
    }
    public string LoginSrvPort
    {
        set { _sPort = value; }
        get { return _sPort; }
    }
    public bool LoginSrvIsOpen
    {
        set { _bIsOpen = value; }
        get { return _bIsOpen; }
    }

}
