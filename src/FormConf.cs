/// <summary>
/// The lists of the confirmatory search screen (ConfirmatorySearchDAO.GetSQLString).
/// </summary>
public enum FormConf
{
    CONFFACILITY = 1,
    CONFSTAT = 2,
    CONFRESULT = 3
}
