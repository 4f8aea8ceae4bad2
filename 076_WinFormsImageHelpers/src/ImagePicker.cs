/*
 * Lets the user choose image files through a Windows open-file dialog and turns each one into an
 * ImageFileModel. SelectImages reads each selected file's bytes and detects its format from that
 * content rather than from the extension. A file whose format cannot be detected, or is not in the
 * allowed list, is skipped after a message box. SelectImage reuses the same path with multiselect
 * off and returns the first result or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Selnotor.Images.API.Models;
using Selnotor.Images.Shared.Interfaces;
using Selnotor.Images.Windows.GDI.Helpers.Mappers;

namespace WinForms.ImageHelpers
{
	public class ImagePicker
	{
		private readonly IImageFormatDetector imageFormatDetector;

		public ImagePicker(
			WindowsImageFormatMapper imageFormatMapper,
			IImageFormatDetector imageFormatDetector)
		{
			this.imageFormatDetector = imageFormatDetector;
		}

		public ImageFileModel SelectImage(
			string titleText = "Vyberte obrázek",
			string filter = "Podporované typy obrázků|*.*",
			List<ImageFormatEnum>? allowedImageFormats = null)
		{
			// With multiselect false the dialog yields at most one file, so files[0] is the only
			// candidate; null covers both a cancelled dialog and a skipped file.
			List<ImageFileModel> files = this.SelectImages(titleText, filter, false, allowedImageFormats);
			return files.Count == 0 ? null : files[0];
		}

		public List<ImageFileModel> SelectImages(
			string titleText = "Vyberte obrázky",
			string filter = "Podporované typy obrázků|*.*",
			bool multiselect = true,
			List<ImageFormatEnum>? allowedImageFormats = null)
		{
			// A null list means no restriction: it is replaced with every ImageFormatEnum value,
			// so any detected format passes the check below.
			if (allowedImageFormats == null)
			{
				allowedImageFormats = Enum.GetValues(typeof(ImageFormatEnum)).Cast<ImageFormatEnum>().ToList();
			}

			// An explicitly empty list would reject every file, so it is refused before the dialog
			// opens.
			if (allowedImageFormats.Count == 0)
			{
				throw new InvalidOperationException("Musí být zadány povolené formáty obrázků.");
			}

			List<ImageFileModel> files = [];
			OpenFileDialog openFileDialog = new();
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.Title = titleText;
			openFileDialog.Multiselect = multiselect;
			openFileDialog.Filter = filter;

			// Cancelling returns an empty list rather than null.
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return files;
			}

			foreach (string fileName in openFileDialog.FileNames)
			{
				var fileData = File.ReadAllBytes(fileName);
				var file = Path.GetFileName(fileName);

				ImageFormatEnum imageFormat;
				try
				{
					// An ArgumentException from detection skips the file; any other exception
					// propagates out of SelectImages.
					imageFormat = imageFormatDetector.DetectImageFormat(fileData);
					if (!allowedImageFormats.Contains(imageFormat))
					{
						XtraMessageBox.Show(
							$"Formát obrázku {imageFormat} není povolen. Soubor {file} bude přeskočen.",
							"Upozornění",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
						continue;
					}
				}
				catch (ArgumentException)
				{
					XtraMessageBox.Show(
						$"Nepodařilo se zjistit formát obrázku {file}. Soubor bude přeskočen.",
						"Chyba",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					continue;
				}

				var itemIcon = System.Drawing.Icon.ExtractAssociatedIcon(fileName);
				// Translates the detected enum value into the System.Drawing ImageFormat stored on
				// the model.
				var imageFormatType = WindowsImageFormatMapper.Map(imageFormat);

				// SizeBytes is the length of the bytes already read, not a separate file-system
				// query.
				ImageFileModel imageFileModel = new()
				{
					Name = file,
					Path = fileName,
					Icon = itemIcon,
					Data = fileData,
					Format = imageFormatType,
					SizeBytes = fileData.Length
				};
				files.Add(imageFileModel);
			}

			return files;
		}
	}
}
