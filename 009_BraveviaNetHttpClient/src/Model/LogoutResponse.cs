/*
 * Declares no members, so deserializing a reply into it keeps nothing.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    public class LogoutResponse
    {

    }
}
