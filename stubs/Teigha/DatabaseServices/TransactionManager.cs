// Stand-in for Teigha.DatabaseServices.TransactionManager of the Teigha .NET engine (TD_Mgd): the stack of a
// database's active transactions. Where none is active, GetObject opens the object as ObjectId.Open does.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class TransactionManager : Runtime.RXObject
  {
    private readonly List<Transaction> active = new List<Transaction>();

    internal TransactionManager()
    {
    }

    public virtual Transaction StartTransaction()
    {
      Transaction transaction = new Transaction(this);
      active.Add(transaction);
      return transaction;
    }

    public virtual Transaction StartOpenCloseTransaction()
    {
      return new OpenCloseTransaction(this);
    }

    public virtual Transaction TopTransaction
    {
      get { return active.Count == 0 ? null : active[active.Count - 1]; }
    }

    public virtual int NumberOfActiveTransactions
    {
      get { return active.Count; }
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      Transaction top = TopTransaction;
      return top != null ? top.GetObject(id, mode, openErased, forceOpenOnLockedLayer) : id.Open(mode, openErased);
    }

    public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
    {
      // With no active transaction this stub does nothing, unlike the library, which throws
      // NoActiveTransactions.
      TopTransaction?.AddNewlyCreatedDBObject(obj, add);
    }

    // Takes an ending transaction off the stack; gives the one around it, or null where it was none of the stack's.
    internal Transaction Pop(Transaction transaction)
    {
      return active.Remove(transaction) ? TopTransaction : null;
    }
  }
}
