/*
 * Names twenty-four path kinds, each valued by its position from zero, so inserting a member
 * shifts every later value.
 */
namespace Integration
{
    /// <summary>
    /// With no access modifier, it is internal to its assembly.
    /// </summary>
    enum AbFilePath
    {
        Application,
        Reports,
        Resource,
        Configuration,
        Users,
        Temp,
        Synchronization,
        Backup,
        Help,
        XMLSchema,
        ImportLog,
        ImportExcelFormat,
        WindowsTemp,
        MDBData,
        UpdateStructure,
        GridConfig,
        ServiceLog,
        HtmlMails,
        docLink,
        docBlankFormat,
        GSTRFiling,
        Whatsapp,
        AmazonReport,
        DocumentAttachment,
    }
}
