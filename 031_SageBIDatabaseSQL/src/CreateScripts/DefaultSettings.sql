-- The warehouse starts without a stored cube session: LoadCubeSetting then gives none and the default
-- session embedded in the renaming service is used.
DELETE FROM dbo.CubeSetting
GO
