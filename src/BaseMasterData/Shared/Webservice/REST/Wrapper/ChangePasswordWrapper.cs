/*
 * Request body carrying a user id with the old and new password, as an SDataClass.
 */
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.Webservice.REST.Wrapper
{
    public class ChangePasswordWrapper : SDataClass
    {
        public string NewPassword;
        public string OldPassword;
        public string UserId;
    }
}
