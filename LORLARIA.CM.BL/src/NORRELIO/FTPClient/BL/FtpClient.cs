/*
 * Declares a public FtpClient class that has no members.
 */
namespace LORLARIA.CM.NORRELIO.FTPClient.BL
{
    public class FtpClient
    {
    }
}
