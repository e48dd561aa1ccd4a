/// <summary>
/// Four skill lifecycle scopes: self, global, skill trigger and global preview.
/// </summary>
public enum SkillLifeCycle
{
    Self,
    Global,
    SkillTrigger,
    GlobalPreview
}
