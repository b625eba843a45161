/*
 * COM-visible result contract: IsSuccess is read-only, while UserMessage can be set after
 * creation.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true), Guid("19DB5164-C6BE-451A-A129-C98D5968C0F3")]
    public interface IResultResponse
    {
        bool IsSuccess { get; }

        string UserMessage { get; set; }
    }
}
