/*
 * Holds one file name shared by all instances plus a storage reference per instance; setup and
 * teardown are virtual so subclasses can override them.
 */
using Cysharp.Threading.Tasks;

namespace Melvara.Porting.Addon;

public class PlayerPrefExtension
{
	public static string fileName;

	public AbstractPlatformStorage storage;

	public virtual void Initialize<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T>
	{
	}

	private async UniTaskVoid PreparePrefs()
	{
	}

	public void Save()
	{
	}

	private async UniTaskVoid SavePlayerPrefTask()
	{
	}

	public virtual void Dispose()
	{
	}
}
