/*
 * Callbacks a form implements for progress and for completed table replication.
 */
namespace EldeTro {
    public interface IUiForm {
        void OnProgress();

        void OnTableReplDone(TableReplicationEventArgs Args);
    }
}
