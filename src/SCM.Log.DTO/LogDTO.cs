/*
 * Declares classes with no members, used only as element and argument types of the log service's
 * methods.
 */
namespace SCM.Log.DTO
{
    public class LogQueryDTO
    {
    }

    public class LogBusinessQueryDTO
    {
    }

    public class TransferLogQueryDTO
    {
    }

    public class LogRediesQueryDTO
    {
    }

    public class LogMobileDTO
    {
    }

    public class SlowLogQueryDTO
    {
    }
}

namespace SCM.Log.DTO.Model
{
    public class request_count
    {
    }
}
