// Stand-in for the licence library and its licence server, which no registry serves.
// The server it stands for always refuses: nothing loads, nothing is stored and no key is
// made, so every licence check of the program fails. The members are named as the callers
// name them; several names stand for one thing.
namespace Singletons
{
    internal enum Phase
    {
        Third = 3,
    }

    internal enum FeatureFlags
    {
        None = 0,
        CONST_STR_ACTION1 = 1,
        CONST_STR_ACTION2 = 2,
        CONST_STR_ACTION4 = 4,
        CONST_STR_ACTION8 = 8,
    }

    internal sealed class DelegateSearchRequest
    {
        private string code;

        internal DelegateSearchRequest(Phase phase, string key)
        {
            Phase = phase;
            Key = key;
        }

        internal Phase Phase { get; private set; }

        internal string Key { get; private set; }

        /// <summary>
        /// The edition of a loaded licence; nothing loads here, so it stays None.
        /// </summary>
        internal FeatureFlags Feature { get { return FeatureFlags.None; } }

        // The stored code, under each name the callers use.
        internal string Source { get { return code; } set { code = value; } }
        internal string Value { get { return code; } set { code = value; } }
        internal string Code { get { return code; } set { code = value; } }
        internal string FallbackSource { get { return code; } set { code = value; } }
        internal string StatusText { get { return code; } set { code = value; } }

        // Loading a stored licence: the server refuses, so none is ever there.
        internal bool TryLoad() { return false; }
        internal bool IsCached() { return false; }
        internal bool Load() { return false; }
        internal bool IsReady() { return false; }

        // Sending the code to the server to be stored: refused, so nothing changes.
        internal void Refresh() { }
        internal void Save() { }
        internal void Reload() { }
        internal void Prepare() { }
    }
}
