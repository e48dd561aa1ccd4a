/// <summary>
/// Maps stage position enums to camera target indices as ints. The EDanceDanceIndex and
/// EMatchRoomIndex overloads always return -1 whatever the input. The EMainStageIndex overload maps
/// the four player-creation slots to CreatePlayer and Boy and Girl to their own targets. It maps
/// each gender's three wardrobe entries to that gender's wardrobe target. Any other value falls
/// through to EMainCameraTargetIndex.Max cast to int, so callers see -1 or Max when no mapping
/// exists.
/// </summary>
public class StageCameraIndex
{
    public static int GetCameraIndex(EDanceDanceIndex eType)
    {
        return -1;
    }

    public static int GetCameraIndex(EMatchRoomIndex eType)
    {
        return -1;
    }

    public static int GetCameraIndex(EMainStageIndex eType)
    {
        EMainCameraTargetIndex eMainCameraTargetIndex = EMainCameraTargetIndex.Max;
        switch (eType)
        {
            case EMainStageIndex.CreatPlayer1:
            case EMainStageIndex.CreatPlayer2:
            case EMainStageIndex.CreatPlayer3:
            case EMainStageIndex.CreatPlayer4:
                eMainCameraTargetIndex = EMainCameraTargetIndex.CreatePlayer;
                break;
            case EMainStageIndex.Boy:
                eMainCameraTargetIndex = EMainCameraTargetIndex.Boy;
                break;
            case EMainStageIndex.BoyWardrobeCloth:
            case EMainStageIndex.BoyWardrobeItem:
            case EMainStageIndex.BoyWardrobeShop:
                eMainCameraTargetIndex = EMainCameraTargetIndex.BoyWardrobe;
                break;
            case EMainStageIndex.Girl:
                eMainCameraTargetIndex = EMainCameraTargetIndex.Girl;
                break;
            case EMainStageIndex.GirlWardrobeCloth:
            case EMainStageIndex.GirlWardrobeItem:
            case EMainStageIndex.GirlWardrobeShop:
                eMainCameraTargetIndex = EMainCameraTargetIndex.GirlWardrobe;
                break;
        }
        return (int)eMainCameraTargetIndex;
    }
}
