/*
 * Plain data record for one avatar change: old and new ids, unique id, DIY data.
 */
using System.Runtime.CompilerServices;

public class KeyFrameChangeAvatar
{
    public int m_iOldAvatarId;
    public int m_iNewAvatarId;
    public int m_iUniqueId;
    public IxbeLix.AvatarDiyArea            m_DiyArea;
    public IxbeLix.AvatarDiyEquipSpecialEffects m_DiyEffect;
}
