/*
 * Declares the contract for a disposable service that looks up tools, tool lists, file packages,
 * file infos, machines, tool states and system data, mostly by string identifiers, and transfers
 * tool lists. Apart from Connect and IsConnected, each operation comes as a synchronous method
 * paired with a Task-returning Async variant that takes the same parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using IXVANOR.Mapping.Tool.DataContracts;
using IXVANOR.Mapping.Tool.DataContracts.FileHandling;
using IXVANOR.Mapping.Tool.DataContracts.Models;

namespace IXVANOR.Cam.DataService.Contracts
{
    /// <summary>
    /// Because the interface extends IDisposable, every implementation must provide Dispose, and
    /// callers can hold an instance in a using block.
    /// </summary>
    public interface ICamDataService : IDisposable
    {
        void Connect();
        bool IsConnected { get; }
        bool IsToolAvailable(string toolId);
        Task<bool> IsToolAvailableAsync(string toolId);
        Tool GetTool(string toolId);
        Task<Tool> GetToolAsync(string toolId);
        /// <summary>
        /// fileTypeFilter is nullable and defaults to null, so callers may omit it entirely.
        /// </summary>
        Stream GetFilePackage(string assetId, MappingFileType? fileTypeFilter = null);
        Task<Stream> GetFilePackageAsync(string assetId, MappingFileType? fileTypeFilter = null);
        List<SolidConverterFileInfo> GetFileInfos(string assetId);
        Task<List<SolidConverterFileInfo>> GetFileInfosAsync(string assetId);
        List<Tool> GetTools(RequestFilter requestFilter);
        Task<List<Tool>> GetToolsAsync(RequestFilter requestFilter);
        MappedToolList GetMappedToolList(string toolListId);
        Task<MappedToolList> GetMappedToolListAsync(string toolListId);
        /// <summary>
        /// The list entry is addressed by an integer position within the list named by toolListId.
        /// </summary>
        Tool GetToolMergedWithListMapping(string toolListId, int listPosition);
        Task<Tool> GetToolMergedWithListMappingAsync(string toolListId, int listPosition);
        bool ListExists(string toolListId);
        Task<bool> ListExistsAsync(string toolListId);
        ToolList GetToolList(string toolListId);
        Task<ToolList> GetToolListAsync(string toolListId);
        /// <summary>
        /// All five filters are optional and default to empty strings, so callers can supply any
        /// subset by name.
        /// </summary>
        List<SimpleToolList> GetToolLists(
            string materialId = "",
            string machineId = "",
            string ncProgramId = "",
            string workpieceDescription = "",
            string toolListId = "");
        Task<List<SimpleToolList>> GetToolListsAsync(
            string materialId = "",
            string machineId = "",
            string ncProgramId = "",
            string workpieceDescription = "",
            string toolListId = "");
        /// <summary>
        /// The whole-list deletion switch is a plain bool, while deleteExistingEntries is nullable
        /// and may be left null.
        /// </summary>
        bool TransferList(ToolList toolList, bool deleteExistingList, ToolListEntryTypeFlags? deleteExistingEntries);
        Task<bool> TransferListAsync(ToolList toolList, bool deleteExistingList, ToolListEntryTypeFlags? deleteExistingEntries);
        SystemInfo GetSystemData();
        Task<SystemInfo> GetSystemDataAsync();
        List<Machine> GetMachines();
        Task<List<Machine>> GetMachinesAsync();
        List<ToolState> GetToolStates(string toolId);
        Task<List<ToolState>> GetToolStatesAsync(string toolId);
    }
}
