// Stand-in for Autodesk Revit's API (RevitAPI.dll): a transaction that the model's changes need; rolled back, it restores the elements it started with.
using System;

namespace Autodesk.Revit.DB
{
    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private bool _started;

        /// <summary>
        /// The name is ignored here; Revit lists it under Undo.
        /// </summary>
        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public void Start()
        {
            _document.BeginChanges();
            _started = true;
        }

        public void Commit()
        {
            _document.EndChanges(false);
            _started = false;
        }

        public void RollBack()
        {
            _document.EndChanges(true);
            _started = false;
        }

        /// <summary>As in Revit, a transaction that was started and not finished is rolled back.</summary>
        public void Dispose()
        {
            if (_started) RollBack();
        }
    }
}
