/*
 * Subclass of Stav that adds no members and can be used as a Workflow type argument.
 */
namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class StavGeodetickehoProtokolu : Stav
    {
    }
}
