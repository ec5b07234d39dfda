namespace ZenveRio {
    
    
    // The interfaces, enums and the struct below are named by the interface declarations of this
    // library but declared in none of its files. They are filled in their plainest form: no caller
    // reaches a member through them.
    public interface DestinationFile {
    }
    
    public interface DestinationFolder {
    }
    
    public interface ISXShortcutFolder {
    }
    
    public interface IISXShortcut {
    }
    
    public interface IRecentFiles {
    }
    
    public interface IRecentCubFiles {
    }
    
    public interface ISXShortcutFolders {
    }
    
    public interface ILocalSettingsIronwood {
    }
    
    public interface ILocalSettingsLoyalty {
    }
    
    public interface ILocalSettingsIbiza {
    }
    
    public interface ILocalSettingsNeptunePDC {
    }
    
    public interface IUserSettingsIronwood {
    }
    
    public interface IUserSettingsNeo {
    }
    
    public interface IUserSettingsRipley {
    }
    
    public interface IDestinationFolder {
    }
    
    public interface IDestinationFileNeptune {
    }
    
    public interface IDestinationFileProteus {
    }
    
    public interface IIsxGlobalDlgSettings {
    }
    
    public interface IIsxDialogs {
    }
    
    public interface IIsxDialog {
    }
    
    public interface IIsxFileExtension {
    }
    
    public interface _IRegistryImportEvents_Event {
    }
    
    /// <summary>
    /// None of these enums declares a member, so each holds only its default value 0; any integer
    /// can still be cast to one, but no named constant exists to compare it with.
    /// </summary>
    public enum EFolderCode {
    }
    
    public enum EnumRegistryValue {
    }
    
    public enum EnumISFileId {
    }
    
    public enum EnumISFolderId {
    }
    
    public enum EProductEdition {
    }
    
    public enum ETechnologyAvailability {
    }
    
    public enum EnumUrls {
    }
    
    public enum EnumProcessorArchitecture {
    }
    
    public enum EnumIDELanguageSKU {
    }
    
    public enum EnumUserSettingId {
    }
    
    public enum EFolderType {
    }
    
    public enum EViewStyle {
    }
    
    public enum ESelfRegistrationMethod {
    }
    
    public enum EISTodayScreen {
    }
    
    public enum EISDotNetScanAtBuild {
    }
    
    public enum EComExtractionTiming {
    }
    
    public enum EShortcutFolderType {
    }
    
    public enum EInstalledLanguagePacks {
    }
    
    public enum ERegisterFile {
    }
    
    public enum EIsxCAType {
    }
    
    public enum EShowAllUsersOption {
    }
    
    public enum ERegistryEntryType {
    }
    
    public enum EProductFreeEdition {
    }
    
    public enum EIsxODBCDataSourceType {
    }
    
    public enum EDataSourceType {
    }
    
    public struct TASKPANELSETTINGS {
    }
    
    /// <summary>
    /// These delegates take no parameters and return void, so a handler bound to one gets no event
    /// data and can return nothing to the source.
    /// </summary>
    public delegate void _IRegistryImportEvents_OnAddKeyEventHandler();
    
    public delegate void _IRegistryImportEvents_OnAddValueEventHandler();
    
    public delegate void _IRegistryImportEvents_OnProgressEventHandler();
    
    public delegate void _IRegistryImportEvents_OnCancelImportEventHandler();
    
    public delegate void _IRegistryImportEvents_OnFinishImportEventHandler();
    
    /// <summary>
    /// The sink that _IRegistryImportEvents_EventProvider advises for each handler: it keeps the
    /// Advise cookie and the one handler it was made for.
    /// </summary>
    internal sealed class _IRegistryImportEvents_SinkHelper {
        
        /// <summary>
        /// Stays 0 until the provider stores the cookie from Advise. The same cookie is needed to
        /// unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// These are public fields that the provider writes directly. A delegate field that was
        /// never set is null, so check it before invoking.
        /// </summary>
        public _IRegistryImportEvents_OnAddKeyEventHandler m_OnAddKeyDelegate;
        
        public _IRegistryImportEvents_OnAddValueEventHandler m_OnAddValueDelegate;
        
        public _IRegistryImportEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public _IRegistryImportEvents_OnCancelImportEventHandler m_OnCancelImportDelegate;
        
        public _IRegistryImportEvents_OnFinishImportEventHandler m_OnFinishImportDelegate;
        
    }
}
