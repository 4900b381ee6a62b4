/*
 * Plain data holders for an index to set, an increment flag, and optionally a wildcard flag.
 */
namespace ABEDefinerAddin {
    public class SetObjectPresenter {
        public bool useWildcard;
        public int indexToSet;
        public bool incrementIndex;
    }

    public class SetWildcardPresenter {
        public int indexToSet;
        public bool incrementIndex;
    }
}
