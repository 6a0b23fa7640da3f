using System.IO;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Generisk IOException relatert til rader.
	/// </summary>
	public abstract class FileRowIOException :  System.IO.IOException
	{
		public FileRowIOException(string message) : base(message) {}
	}

	/// <summary>
	/// Filen er tom.
	/// </summary>
	public class FilSomErTomIOException :  System.IO.IOException
	{
		public FilSomErTomIOException(string message) : base(message) {}
	}

	/// <summary>
	/// Det finnes rader med feil antall felter i filen.
	/// </summary>
	public class RadMedFeilAntallFelterIFilIOException :  FileRowIOException
	{
		public RadMedFeilAntallFelterIFilIOException(string message) : base(message) {}
	}

	/// <summary>
	/// Filen finnes ikke på oppgitt filbane.
	/// </summary>
	public class UgyldigFilbaneIOException :  System.IO.IOException
	{
		public UgyldigFilbaneIOException(string message) : base(message) {}
	}

	/// <summary>
	/// Filen inneholder ikke overskrifter for kolonnene.
	/// </summary>
	public class OverskrifterManglerIOException :  System.IO.IOException
	{
		public OverskrifterManglerIOException(string message) : base(message) {}
	}

	/// <summary>
	/// To forskjellige kolonner i filen benytter like overskrifter.
	/// </summary>
	public class LikeKolonneNavnIOException :  System.IO.IOException
	{
		public LikeKolonneNavnIOException(string message) : base(message) {}
	}

	/// <summary>
	/// Thrown when getNextRow is called without an open reader.
	/// </summary>
	public class ClosedFileException : System.IO.IOException
	{
		public ClosedFileException(string message) : base(message) {}
	}

	/// <summary>
	/// Thrown by getNextRow after the last row, instead of returning null.
	/// </summary>
	public class EOFException : System.IO.IOException
	{
		public EOFException(string message) : base(message) {}
	}
}
