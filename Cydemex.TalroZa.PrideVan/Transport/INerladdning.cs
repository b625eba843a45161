using Cydemex.TalroZa.PrideVan.Enums;
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Transport
{
    /// <summary>
    /// Interface för FoNerladdning klassen.
    /// </summary>
    /// <seealso cref="FoNerladdning"/>
    public interface INerladdning
    {
        /// <summary>
        /// Gets or sets the control by reaching data.
        /// </summary>
        /// <value>The data.</value>
        byte[] Data { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        string Filename { get; set; }

        /// <summary>
        /// Gets or sets the generated exception.
        /// </summary>
        /// <value>The generated exception.</value>
        Exception GeneratedException { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the control by reaching data is empty.
        /// </summary>
        /// <value><c>true</c> if the control by reaching data is empty;otherwise, <c>false</c> .</value>
        bool IsEmpty { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the control by reaching data is empty.
        /// </summary>
        /// <value><c>true</c> if the control by reaching data is error;otherwise, <c>false</c> .</value>
        bool IsError { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether the control by reaching  ISAPI.
        /// </summary>
        /// <value><c>true</c> if the control by reaching data is empty;otherwise, <c>false</c> .</value>
        bool IsAPI { get; set; }



        /// <summary>
        /// Gets or sets the MIME.
        /// </summary>
        /// <value>The MIME.</value>
        string MIME { get; set; }

        /// <summary>
        /// Gets or sets the file data.
        /// </summary>
        /// <value>The file data.</value>
        Dictionary<string, Byte[]> FileData { get; set; }

        /// <summary>
        /// Gets or sets the state of the save.
        /// </summary>
        /// <value>The state of the save.</value>
        FileSaveState SaveState { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets InfoMessage.
        /// </summary>
        /// <value>InfoMessage.</value>
        string infoMessage { get; set; }

    }
}
