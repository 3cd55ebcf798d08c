using DraraLio.InteropServices;
using DraraLio.Security.Crypto;

namespace App.Trust
{
    public class TrustHost
    {
    }
}
