/*
 * Declares a public license type that has no members or behavior yet.
 */
namespace RCL
{
    public class RLicense
    {
    }
}
