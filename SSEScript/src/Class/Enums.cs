/*
 * Lists hive choices and the Success, Warning or Error kinds of message; members number from 0.
 */
namespace SSEScript.Class {
    public enum EnumHive {
        LocalMachine,
        CurrentUser,
        ClassesRoot,
        CurrentConfig,
        User
    }

    public enum TypeOfMessage {
        Success,
        Warning,
        Error
    }
}
