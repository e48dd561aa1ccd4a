/// <summary>
/// Implementers report through IsCompany whether their current type counts as company.
/// </summary>
public interface ICheckCurTypeIsCompany
{
    bool IsCompany();
}
