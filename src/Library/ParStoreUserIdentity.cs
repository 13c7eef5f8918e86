namespace ParStore.Library
{
    /// <summary>
    /// This interface exposes an API that the ParStore will use to tag users to objects.  
    /// 
    /// User information is going to be represented as a string.  This interface can be implemented to fit 
    /// into the standard login in an environment.  
    /// </summary>
    public interface ParStoreUserIdentity
    {
        /// <summary>
        /// A plain string, so an implementation can fit whatever login the environment uses.
        /// </summary>
        string CreateUser
        {
            get;
        }

        /// <summary>
        /// Kept apart from CreateUser so an entry's creator and its last editor can differ.
        /// </summary>
        string ChangeUser
        {
            get;
        }
    }
}
