/*
 * Holds one file name shared by all instances plus a storage reference per instance; setup and
 * teardown are virtual so subclasses can override them. The local player-prefs file of that name is
 * kept in the platform's storage under the same name.
 */
using System.IO;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Melvara.Porting.Addon;

public class PlayerPrefExtension
{
	public static string fileName;

	public AbstractPlatformStorage storage;

	public virtual void Initialize<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T>
	{
		storage = AbstractPlatformManager<T>.Storage;
		PreparePrefs().Forget();
	}

	private async UniTaskVoid PreparePrefs()
	{
		Il2CppStructArray<byte> data = await storage.LoadData(fileName);
		if (data != null)
		{
			File.WriteAllBytes(fileName, data.ToArray());
		}
	}

	public void Save()
	{
		SavePlayerPrefTask().Forget();
	}

	private async UniTaskVoid SavePlayerPrefTask()
	{
		byte[] data = File.ReadAllBytes(fileName);
		await storage.SaveData(fileName, data);
	}

	public virtual void Dispose()
	{
		storage = null;
	}
}
