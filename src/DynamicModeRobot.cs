/*
 * Simulates an opponent's judgments in dynamic mode. A static table of thresholds for each
 * intelligence level is used twice: to pick a robot's level and to roll each hit result. Each
 * result is fed into that robot's own DynModeIntegrator. The constructor calls InitRobotRaito,
 * which overwrites the table once from client config. RandomDynamicModeRobot reads the table
 * before it constructs anything, so the first random robot is chosen with the built-in defaults.
 */
using System;
using UnityEngine;

/** 动态模式机器人(简略版)
 */

public partial class DynamicModeRobot
{
    //机器人智力
    public enum ERobotIntelligence
    {
        Genius = 0,
        Everyman,
        Foolish,

        Max,
    }

    public long CharId
    {
        get { return lCharId; }
    }

    public string Name
    {
        get { return szRobotName; }
    }

    public ERobotIntelligence Intelligence
    {
        get { return eIntelligence; }
    }
    public DynModeIntegrator DynIntegrator
    {
        get { return dynModeIntegrator; }
    }

    private long lCharId;
    private string szRobotName;

    /// <summary>
    /// Only a default; the constructor always assigns the passed level.
    /// </summary>
    private ERobotIntelligence eIntelligence = ERobotIntelligence.Everyman;
    private DynModeIntegrator dynModeIntegrator;

    public DynamicModeRobot(long charId, string robotName, ERobotIntelligence intelligence)
    {
        InitRobotRaito();

        lCharId = charId;
        szRobotName = robotName;
        eIntelligence = intelligence;
        dynModeIntegrator = new DynModeIntegrator();
    }

    /// <summary>
    /// Static and shared by all robots, so the config is read at most once.
    /// </summary>
    private static bool bInit = false;
    /// <summary>
    /// Rows are indexed by ERobotIntelligence (Genius 0, Everyman 1, Foolish 2). Column 0 is the
    /// level threshold used by RandomDynamicModeRobot. Columns 1 to 4 are the result thresholds
    /// used by RandomInput, in the config order miss, good, great, perfect.
    /// </summary>
    private static double[][] fIntelligenceRatio = new double[][]
    {
        new double[] { 0.9f, 0f, 0f, 0.1f, 0.2f },  
        new double[] { 0.2f, 0f, 0.1f, 0.4f, 0.8f },
        new double[] { 0f, 0f, 0.1f, 0.7f, 0.9f }
    };

    private static void InitRobotRaito()
    {
        OfflineRobot rRobot = default(OfflineRobot);

        if (bInit)
        {
            return;
        }

        // If Robot is null the defaults stay, and bInit is still set below, so the config is not
        // read again.
        rRobot = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg().Robot;
        if (null != rRobot)
        {
            RobotRatio tRobotRatio = rRobot.RobotGenius;
            fIntelligenceRatio[0] = new double[] { tRobotRatio.FIntelligenceRatio, tRobotRatio.FMissRatio, tRobotRatio.FGoodRatio, tRobotRatio.FGreatRatio, tRobotRatio.FPerfectRatio };

            tRobotRatio = rRobot.RobotEveryman;
            fIntelligenceRatio[1] = new double[] { tRobotRatio.FIntelligenceRatio, tRobotRatio.FMissRatio, tRobotRatio.FGoodRatio, tRobotRatio.FGreatRatio, tRobotRatio.FPerfectRatio };

            tRobotRatio = rRobot.RobotFoolish;
            fIntelligenceRatio[2] = new double[] { tRobotRatio.FIntelligenceRatio, tRobotRatio.FMissRatio, tRobotRatio.FGoodRatio, tRobotRatio.FGreatRatio, tRobotRatio.FPerfectRatio };
        }

        bInit = true;
    }

    public static DynamicModeRobot RandomDynamicModeRobot(long lCharId,string name)
    {
        float maxRandom = 1000000f;
        float random = UnityEngine.Random.Range(0f, maxRandom);
        // Dividing by maxRandom gives r in [0, 1].
        float fRandomRaito = random / maxRandom;

        ERobotIntelligence eRobotInteligence = ERobotIntelligence.Genius;
        
        do
        {
            // Genius is tested first. With the defaults, r = 0.95 passes 0.9 and gives Genius. r =
            // 0.5 fails 0.9 but passes Everyman's 0.2. r = 0.1 fails both and falls to Foolish.
            // The do/while(false) only provides a block to break out of.
            if (fRandomRaito > fIntelligenceRatio[0][0])
            {
                eRobotInteligence = ERobotIntelligence.Genius;
                break;
            }

            if (fRandomRaito > fIntelligenceRatio[1][0])
            {
                eRobotInteligence = ERobotIntelligence.Everyman;
                break;
            }

            // Foolish's column 0 is never read.
            eRobotInteligence = ERobotIntelligence.Foolish;
        }
        while (false);
       
        return new DynamicModeRobot(lCharId, name, eRobotInteligence);
    }

    public void AddDynInput(EActiveInputType eInputType, int nMaxCombo)
    {
        EInputResult eRandomInput = RandomInput();
        // Each note gets a fresh, independent roll, so results do not depend on earlier hits.
        dynModeIntegrator.AddDynNoteInput(eInputType, eRandomInput, nMaxCombo, 0);
    }

    public void AddTrdInput()
    {
        EInputResult eRandomInput = RandomInput();
        dynModeIntegrator.AddTrdNoteInput(eRandomInput);
    }

    /// <summary>
    /// Checks thresholds from column 4 down to 1 and returns the first index whose threshold r
    /// exceeds. With the default Everyman row {0.2, 0, 0.1, 0.4, 0.8}, r = 0.5 fails 0.8 and passes
    /// 0.4, giving result 3. Columns 1 and 2 being 0 mean almost every r stops at index 2 or
    /// higher.
    /// </summary>
    private EInputResult RandomInput()
    {
        float maxRandom = 1000000f;
        float random = UnityEngine.Random.Range(0f, maxRandom);
        float fRandomRaito = random / maxRandom;

        // Column 4 is the last column of the five-element rows, so every check stays inside
        // the array.
        int nINputKind = 4;
        while (nINputKind > 0)
        {
            if (fRandomRaito > fIntelligenceRatio[(int)eIntelligence][nINputKind])
            {
                return (EInputResult)nINputKind;
            }

            nINputKind--;
        }
        
        // Reached only when r does not exceed column 1. With the default rows column 1 is 0, so
        // only r = 0 lands here.
        return EInputResult.EInputResult_Miss;
    }

    internal static bool AlwaysTrue()
    {
        return true;
    }

    internal static bool AlwaysFalse()
    {
        return false;
    }
}
