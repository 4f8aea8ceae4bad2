/*
 * Exceptions that carry the files which failed processing. The generic subclass turns its typed
 * list into a list of IFile and hands it to the matching base constructor, which keeps that list
 * or leaves an empty one when null is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Files.API;

namespace Selnotor.FileProcessing.API
{
    [Serializable]
    public class FileProcessingException<TFile> : FileProcessingException
        where TFile : IFile
    {
        /// <summary>
        /// Cast().ToList() builds a new list, so later changes to the caller's typed list do not
        /// show in FailedFiles.
        /// </summary>
        public FileProcessingException(List<TFile> failedFiles = null) : base(failedFiles?.Cast<IFile>().ToList()) { }
        public FileProcessingException(string message, List<TFile> failedFiles = null) : base(message, failedFiles?.Cast<IFile>().ToList()) { }
        public FileProcessingException(string message, Exception inner, List<TFile> failedFiles = null) : base(message, inner, failedFiles?.Cast<IFile>().ToList()) { }
    }

    public class FileProcessingException : Exception
    {
        /// <summary>
        /// Starts empty, so FailedFiles is never null even when no list is passed.
        /// </summary>
        public List<IFile> FailedFiles { get; } = new List<IFile>();

        public FileProcessingException(List<IFile> failedFiles = null)
        {
            // The base constructors store the given list reference itself, not a copy.
            if (failedFiles != null)
                FailedFiles = failedFiles;
        }

        public FileProcessingException(string message, List<IFile> failedFiles = null)
            : base(message) {
            if (failedFiles != null)
                FailedFiles = failedFiles;
        }

        public FileProcessingException(string message, Exception inner, List<IFile> failedFiles = null)
            : base(message, inner) {
            if (failedFiles != null)
                FailedFiles = failedFiles;
        }
    }
}
