/*
 * The enumerations that the text members take: the values named by the members' defaults and the
 * ones a caller picks from.
 */
namespace VGCore
{
    public enum cdrVerticalAlignment
    {
        cdrVerticalAlignTop = 0,
        cdrVerticalAlignCenter = 1,
        cdrVerticalAlignBottom = 2
    }

    public enum cdrTextChangeCase
    {
        cdrCaseSentence = 0,
        cdrCaseLower = 1,
        cdrCaseUpper = 2,
        cdrCaseTitle = 3,
        cdrCaseToggle = 4
    }

    public enum cdrTextLanguage
    {
        cdrLanguageNone = 0
    }

    public enum cdrTextCharSet
    {
        cdrCharSetMixed = -1
    }

    public enum cdrLineSpacingType
    {
        cdrLineSpacingPercent = 0,
        cdrLineSpacingPoints = 1
    }

    public enum cdrTextPropertySet
    {
        cdrTextPropertyAll = -1
    }

    public enum cdrTextTabAlignment
    {
        cdrTextTabLeft = 0,
        cdrTextTabRight = 1,
        cdrTextTabCenter = 2,
        cdrTextTabDecimal = 3
    }
}
