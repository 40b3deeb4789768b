namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class instancesKeyUniqueId : SoapHttpClientProtocol {

        /// <summary>
        /// Completion notice for the DeleteTransaction background call. Both accessors use a
        /// lock-free compare-and-swap loop. Several threads can subscribe or unsubscribe at once
        /// without a lock, and no thread's change overwrites another's.
        /// </summary>
        public event DeleteTransactionCompletedEventHandler DeleteTransactionCompleted {
            add {
                // This snapshot is read without a lock. A stale value costs only one extra pass,
                // because the exchange below stores nothing unless the field still holds this
                // exact instance.
                DeleteTransactionCompletedEventHandler handler = this.fi;
                DeleteTransactionCompletedEventHandler handler2;
                do {
                    // handler2 keeps the snapshot the new list is built from. handler is
                    // overwritten by the exchange result, so the two must stay separate variables.
                    handler2 = handler;
                    // Delegates are immutable, so Combine builds a new list and leaves the shared
                    // one untouched. Combine(null, h) gives h, and Combine(h, null) gives h, so
                    // neither the first subscriber nor a null value needs a special case. The new
                    // handler goes last, so handlers run in subscription order. A handler added
                    // twice runs twice.
                    DeleteTransactionCompletedEventHandler value2 = ((DeleteTransactionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores value2 only if the field still references handler2,
                    // and it always returns what it found. If another thread changed the field in
                    // between, the returned value differs and the loop retries from it, keeping
                    // that thread's change. The loop test casts to object so it compares
                    // references, matching the identity test the exchange made. The delegate ==
                    // operator compares invocation lists by value, so it could end the loop after
                    // a failed exchange when the other thread's list happens to hold the same
                    // handlers. A list swapped out and back to the same instance is harmless,
                    // since an immutable delegate with that identity has the same contents.
                    handler = System.Threading.Interlocked.CompareExchange(ref fi, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribing uses the same retry loop, so a removal racing with an add on another
            // thread loses neither change.
            remove {
                DeleteTransactionCompletedEventHandler handler = this.fi;
                DeleteTransactionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove drops the last occurrence of value's invocation list. If value is not
                    // present, the result is handler2 itself, the exchange succeeds at once, and
                    // nothing changes. Removing the only handler yields null, which leaves the
                    // event with no subscribers. A handler added twice must be removed twice.
                    DeleteTransactionCompletedEventHandler value2 = ((DeleteTransactionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fi, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the IsDocumentInErrorState background call. It uses the same
        /// compare-and-swap loop as DeleteTransactionCompleted, on its own field, so contention
        /// here never delays another event.
        /// </summary>
        public event IsDocumentInErrorStateCompletedEventHandler IsDocumentInErrorStateCompleted {
            add {
                IsDocumentInErrorStateCompletedEventHandler handler = this.fj;
                IsDocumentInErrorStateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsDocumentInErrorStateCompletedEventHandler value2 = ((IsDocumentInErrorStateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fj, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a handler that was never added leaves the list as it is.
            remove {
                IsDocumentInErrorStateCompletedEventHandler handler = this.fj;
                IsDocumentInErrorStateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsDocumentInErrorStateCompletedEventHandler value2 = ((IsDocumentInErrorStateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fj, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the GetDocumentAttachListByKeyUnique background call. The add and
        /// remove rules are the same as above.
        /// </summary>
        public event GetDocumentAttachListByKeyUniqueCompletedEventHandler GetDocumentAttachListByKeyUniqueCompleted {
            add {
                GetDocumentAttachListByKeyUniqueCompletedEventHandler handler = this.fk;
                GetDocumentAttachListByKeyUniqueCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetDocumentAttachListByKeyUniqueCompletedEventHandler value2 = ((GetDocumentAttachListByKeyUniqueCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fk, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetDocumentAttachListByKeyUniqueCompletedEventHandler handler = this.fk;
                GetDocumentAttachListByKeyUniqueCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetDocumentAttachListByKeyUniqueCompletedEventHandler value2 = ((GetDocumentAttachListByKeyUniqueCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fk, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the GetInstanceOpenUrl background call. Subscribers added while a
        /// retry is in progress are kept, because each pass rebuilds from the value the exchange
        /// returned.
        /// </summary>
        public event GetInstanceOpenUrlCompletedEventHandler GetInstanceOpenUrlCompleted {
            add {
                GetInstanceOpenUrlCompletedEventHandler handler = this.fl;
                GetInstanceOpenUrlCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetInstanceOpenUrlCompletedEventHandler value2 = ((GetInstanceOpenUrlCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fl, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetInstanceOpenUrlCompletedEventHandler handler = this.fl;
                GetInstanceOpenUrlCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetInstanceOpenUrlCompletedEventHandler value2 = ((GetInstanceOpenUrlCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fl, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the DeleteIstance background call. The name is spelled as the
        /// event is exposed, so renaming it changes the public member callers bind to.
        /// </summary>
        public event DeleteIstanceCompletedEventHandler DeleteIstanceCompleted {
            add {
                DeleteIstanceCompletedEventHandler handler = this.fm;
                DeleteIstanceCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceCompletedEventHandler value2 = ((DeleteIstanceCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fm, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                DeleteIstanceCompletedEventHandler handler = this.fm;
                DeleteIstanceCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceCompletedEventHandler value2 = ((DeleteIstanceCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fm, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the DeleteIstanceKU background call. It is separate from
        /// DeleteIstanceCompleted, so a handler on one is never called for the other.
        /// </summary>
        public event DeleteIstanceKUCompletedEventHandler DeleteIstanceKUCompleted {
            add {
                DeleteIstanceKUCompletedEventHandler handler = this.fn;
                DeleteIstanceKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceKUCompletedEventHandler value2 = ((DeleteIstanceKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fn, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                DeleteIstanceKUCompletedEventHandler handler = this.fn;
                DeleteIstanceKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceKUCompletedEventHandler value2 = ((DeleteIstanceKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fn, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the DeleteIstanceAttach background call. It uses the same
        /// lock-free add and remove, and adding null leaves the list unchanged.
        /// </summary>
        public event DeleteIstanceAttachCompletedEventHandler DeleteIstanceAttachCompleted {
            add {
                DeleteIstanceAttachCompletedEventHandler handler = this.fo;
                DeleteIstanceAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceAttachCompletedEventHandler value2 = ((DeleteIstanceAttachCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fo, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                DeleteIstanceAttachCompletedEventHandler handler = this.fo;
                DeleteIstanceAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceAttachCompletedEventHandler value2 = ((DeleteIstanceAttachCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fo, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the DeleteIstanceAttachKU background call. It keeps its own field,
        /// independent of DeleteIstanceAttachCompleted.
        /// </summary>
        public event DeleteIstanceAttachKUCompletedEventHandler DeleteIstanceAttachKUCompleted {
            add {
                DeleteIstanceAttachKUCompletedEventHandler handler = this.fp;
                DeleteIstanceAttachKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceAttachKUCompletedEventHandler value2 = ((DeleteIstanceAttachKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fp, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                DeleteIstanceAttachKUCompletedEventHandler handler = this.fp;
                DeleteIstanceAttachKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteIstanceAttachKUCompletedEventHandler value2 = ((DeleteIstanceAttachKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fp, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the DeleteAttachmentByNameKU background call. The list is replaced
        /// whole on each change, never edited in place.
        /// </summary>
        public event DeleteAttachmentByNameKUCompletedEventHandler DeleteAttachmentByNameKUCompleted {
            add {
                DeleteAttachmentByNameKUCompletedEventHandler handler = this.fq;
                DeleteAttachmentByNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteAttachmentByNameKUCompletedEventHandler value2 = ((DeleteAttachmentByNameKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fq, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                DeleteAttachmentByNameKUCompletedEventHandler handler = this.fq;
                DeleteAttachmentByNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteAttachmentByNameKUCompletedEventHandler value2 = ((DeleteAttachmentByNameKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fq, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ChangeAttachmentName background call. The add and remove rules
        /// are the same as for DeleteTransactionCompleted.
        /// </summary>
        public event ChangeAttachmentNameCompletedEventHandler ChangeAttachmentNameCompleted {
            add {
                ChangeAttachmentNameCompletedEventHandler handler = this.fr;
                ChangeAttachmentNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ChangeAttachmentNameCompletedEventHandler value2 = ((ChangeAttachmentNameCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fr, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ChangeAttachmentNameCompletedEventHandler handler = this.fr;
                ChangeAttachmentNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ChangeAttachmentNameCompletedEventHandler value2 = ((ChangeAttachmentNameCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fr, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNew background call. Handlers run in the order they were
        /// added.
        /// </summary>
        public event CreateNewCompletedEventHandler CreateNewCompleted {
            add {
                CreateNewCompletedEventHandler handler = this.fs;
                CreateNewCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewCompletedEventHandler value2 = ((CreateNewCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fs, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewCompletedEventHandler handler = this.fs;
                CreateNewCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewCompletedEventHandler value2 = ((CreateNewCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fs, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewWithAttach background call. It is independent of
        /// CreateNewCompleted, so subscribe to the event matching the call actually made.
        /// </summary>
        public event CreateNewWithAttachCompletedEventHandler CreateNewWithAttachCompleted {
            add {
                CreateNewWithAttachCompletedEventHandler handler = this.ft;
                CreateNewWithAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewWithAttachCompletedEventHandler value2 = ((CreateNewWithAttachCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ft, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewWithAttachCompletedEventHandler handler = this.ft;
                CreateNewWithAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewWithAttachCompletedEventHandler value2 = ((CreateNewWithAttachCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ft, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewInParent background call. It uses the same
        /// compare-and-swap loop and its own field.
        /// </summary>
        public event CreateNewInParentCompletedEventHandler CreateNewInParentCompleted {
            add {
                CreateNewInParentCompletedEventHandler handler = this.fu;
                CreateNewInParentCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewInParentCompletedEventHandler value2 = ((CreateNewInParentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fu, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewInParentCompletedEventHandler handler = this.fu;
                CreateNewInParentCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewInParentCompletedEventHandler value2 = ((CreateNewInParentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fu, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewInParentKU background call. It is kept apart from
        /// CreateNewInParentCompleted.
        /// </summary>
        public event CreateNewInParentKUCompletedEventHandler CreateNewInParentKUCompleted {
            add {
                CreateNewInParentKUCompletedEventHandler handler = this.fv;
                CreateNewInParentKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewInParentKUCompletedEventHandler value2 = ((CreateNewInParentKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fv, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewInParentKUCompletedEventHandler handler = this.fv;
                CreateNewInParentKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewInParentKUCompletedEventHandler value2 = ((CreateNewInParentKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fv, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewSimpleAttach background call. A handler subscribed
        /// twice is called twice, and one unsubscribe removes only one copy.
        /// </summary>
        public event CreateNewSimpleAttachCompletedEventHandler CreateNewSimpleAttachCompleted {
            add {
                CreateNewSimpleAttachCompletedEventHandler handler = this.fw;
                CreateNewSimpleAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachCompletedEventHandler value2 = ((CreateNewSimpleAttachCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fw, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewSimpleAttachCompletedEventHandler handler = this.fw;
                CreateNewSimpleAttachCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachCompletedEventHandler value2 = ((CreateNewSimpleAttachCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fw, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewSimpleAttachKU background call. The add and remove
        /// rules are the same as above.
        /// </summary>
        public event CreateNewSimpleAttachKUCompletedEventHandler CreateNewSimpleAttachKUCompleted {
            add {
                CreateNewSimpleAttachKUCompletedEventHandler handler = this.fx;
                CreateNewSimpleAttachKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachKUCompletedEventHandler value2 = ((CreateNewSimpleAttachKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fx, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewSimpleAttachKUCompletedEventHandler handler = this.fx;
                CreateNewSimpleAttachKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachKUCompletedEventHandler value2 = ((CreateNewSimpleAttachKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fx, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewSimpleAttachFromKU background call. It is distinct
        /// from CreateNewSimpleAttachFromKU1Completed, and each has its own field.
        /// </summary>
        public event CreateNewSimpleAttachFromKUCompletedEventHandler CreateNewSimpleAttachFromKUCompleted {
            add {
                CreateNewSimpleAttachFromKUCompletedEventHandler handler = this.fy;
                CreateNewSimpleAttachFromKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachFromKUCompletedEventHandler value2 = ((CreateNewSimpleAttachFromKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fy, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewSimpleAttachFromKUCompletedEventHandler handler = this.fy;
                CreateNewSimpleAttachFromKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachFromKUCompletedEventHandler value2 = ((CreateNewSimpleAttachFromKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fy, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewSimpleAttachFromKU1 background call. The 1 is part of
        /// the exposed name and must match it exactly.
        /// </summary>
        public event CreateNewSimpleAttachFromKU1CompletedEventHandler CreateNewSimpleAttachFromKU1Completed {
            add {
                CreateNewSimpleAttachFromKU1CompletedEventHandler handler = this.fz;
                CreateNewSimpleAttachFromKU1CompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachFromKU1CompletedEventHandler value2 = ((CreateNewSimpleAttachFromKU1CompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fz, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewSimpleAttachFromKU1CompletedEventHandler handler = this.fz;
                CreateNewSimpleAttachFromKU1CompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachFromKU1CompletedEventHandler value2 = ((CreateNewSimpleAttachFromKU1CompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref fz, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the CreateNewSimpleAttachKeyLinkKU background call. It uses the
        /// same lock-free subscribe and unsubscribe.
        /// </summary>
        public event CreateNewSimpleAttachKeyLinkKUCompletedEventHandler CreateNewSimpleAttachKeyLinkKUCompleted {
            add {
                CreateNewSimpleAttachKeyLinkKUCompletedEventHandler handler = this.ga;
                CreateNewSimpleAttachKeyLinkKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachKeyLinkKUCompletedEventHandler value2 = ((CreateNewSimpleAttachKeyLinkKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ga, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CreateNewSimpleAttachKeyLinkKUCompletedEventHandler handler = this.ga;
                CreateNewSimpleAttachKeyLinkKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateNewSimpleAttachKeyLinkKUCompletedEventHandler value2 = ((CreateNewSimpleAttachKeyLinkKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ga, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionByTypeName background call. Removing the last
        /// handler sets the list back to null.
        /// </summary>
        public event ExecuteActionByTypeNameCompletedEventHandler ExecuteActionByTypeNameCompleted {
            add {
                ExecuteActionByTypeNameCompletedEventHandler handler = this.gb;
                ExecuteActionByTypeNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByTypeNameCompletedEventHandler value2 = ((ExecuteActionByTypeNameCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gb, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionByTypeNameCompletedEventHandler handler = this.gb;
                ExecuteActionByTypeNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByTypeNameCompletedEventHandler value2 = ((ExecuteActionByTypeNameCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gb, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionByTypeNameKU background call. It is separate from
        /// ExecuteActionByTypeNameCompleted.
        /// </summary>
        public event ExecuteActionByTypeNameKUCompletedEventHandler ExecuteActionByTypeNameKUCompleted {
            add {
                ExecuteActionByTypeNameKUCompletedEventHandler handler = this.gc;
                ExecuteActionByTypeNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByTypeNameKUCompletedEventHandler value2 = ((ExecuteActionByTypeNameKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gc, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionByTypeNameKUCompletedEventHandler handler = this.gc;
                ExecuteActionByTypeNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByTypeNameKUCompletedEventHandler value2 = ((ExecuteActionByTypeNameKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gc, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionName background call. The add and remove rules
        /// are the same as for DeleteTransactionCompleted.
        /// </summary>
        public event ExecuteActionNameCompletedEventHandler ExecuteActionNameCompleted {
            add {
                ExecuteActionNameCompletedEventHandler handler = this.gd;
                ExecuteActionNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionNameCompletedEventHandler value2 = ((ExecuteActionNameCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gd, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionNameCompletedEventHandler handler = this.gd;
                ExecuteActionNameCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionNameCompletedEventHandler value2 = ((ExecuteActionNameCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gd, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionNameKU background call. It keeps its own field,
        /// independent of ExecuteActionNameCompleted.
        /// </summary>
        public event ExecuteActionNameKUCompletedEventHandler ExecuteActionNameKUCompleted {
            add {
                ExecuteActionNameKUCompletedEventHandler handler = this.ge;
                ExecuteActionNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionNameKUCompletedEventHandler value2 = ((ExecuteActionNameKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ge, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionNameKUCompletedEventHandler handler = this.ge;
                ExecuteActionNameKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionNameKUCompletedEventHandler value2 = ((ExecuteActionNameKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref ge, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionByActionId background call. It uses the same
        /// compare-and-swap loop, which retries until its exchange succeeds.
        /// </summary>
        public event ExecuteActionByActionIdCompletedEventHandler ExecuteActionByActionIdCompleted {
            add {
                ExecuteActionByActionIdCompletedEventHandler handler = this.gf;
                ExecuteActionByActionIdCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByActionIdCompletedEventHandler value2 = ((ExecuteActionByActionIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gf, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionByActionIdCompletedEventHandler handler = this.gf;
                ExecuteActionByActionIdCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByActionIdCompletedEventHandler value2 = ((ExecuteActionByActionIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gf, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Completion notice for the ExecuteActionByActionIdKU background call. It is independent
        /// of ExecuteActionByActionIdCompleted, and the same add and remove rules apply.
        /// </summary>
        public event ExecuteActionByActionIdKUCompletedEventHandler ExecuteActionByActionIdKUCompleted {
            add {
                ExecuteActionByActionIdKUCompletedEventHandler handler = this.gg;
                ExecuteActionByActionIdKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByActionIdKUCompletedEventHandler value2 = ((ExecuteActionByActionIdKUCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gg, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                ExecuteActionByActionIdKUCompletedEventHandler handler = this.gg;
                ExecuteActionByActionIdKUCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExecuteActionByActionIdKUCompletedEventHandler value2 = ((ExecuteActionByActionIdKUCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref gg, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
