/*
 * Empty base class for request payloads such as LoginInfo and SendSmsCodeInfo, which add their own
 * JSON fields.
 */
namespace NcEditorWPF.Authentication
{
    public class IRequestBody
    {
    }
}
