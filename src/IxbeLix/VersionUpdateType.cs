/*
 * Update requirement: None is zero, then NoForce and Force as one and two.
 */
namespace IxbeLix
{
    public enum VersionUpdateType
    {
        None,

        NoForce,    
        Force, 
    }
}
