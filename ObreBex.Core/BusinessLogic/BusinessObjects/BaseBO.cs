/*
 * Base for business objects that keep the data context they were given, with a helper that returns
 * the given object, or a new one when it is null.
 */
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{	
    public abstract class BaseBO
    {
        private DBDataContext dataContext;

        public DBDataContext DataContext { get { return dataContext; } private set { dataContext = value; } }

        public BaseBO(DBDataContext context)
        {
            this.DataContext = context;
        }
       
        public static T GetForSave<T>(T businessObject) where T : new()
        {
            return businessObject == null ? new T() : businessObject;
        }
    }
}
